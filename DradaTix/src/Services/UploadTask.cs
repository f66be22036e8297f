/*
 * Runs one pending upload stored as an Upload record. StartAsync checks that the file exists and
 * waits three seconds. It then uploads the source file to a presigned URL as video or photo,
 * persists the Uploaded flag and uploads a cover thumbnail. Finally it marks the matching project
 * as Processing. Progress comes from the uploader's events and is raised through a weak event
 * manager. Info.Uploaded lets a later StartAsync skip an already uploaded source, and a 396 reply
 * to the thumbnail clears that flag so the source is sent again next time.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DradaTix.Data;
using DradaTix.Data.Models;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using static DradaTix.Views.Tabs.Home;
using Xamarin.Essentials;
using Xamarin.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;
using Project = DradaTix.Models.Project;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;
using Path = System.IO.Path;
using WeakEventManager = DradaTix.Utils.WeakEventManager;

namespace DradaTix.Services
{
    /// <summary>
    /// Tracks one pending upload and reports its progress through a weak event manager, so a page
    /// bound to Progress is not kept alive by this task.
    /// </summary>
    // Raises PropertyChanged itself through the weak event manager.
    [PropertyChanged.DoNotNotify]
    public class UploadTask : INotifyPropertyChanged
    {
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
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
        /// A custom accessor routes handlers into the weak event manager instead of a normal
        /// delegate field.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Locking on the instance keeps a concurrent add and remove from interleaving on
                // the manager.
                lock (this)
                {
                    // Removing before adding means a handler subscribed twice is stored once, so
                    // it is not called twice per change.
                    weakEventManager.RemoveEventHandler(value, nameof(PropertyChanged));
                    weakEventManager.AddEventHandler(value, nameof(PropertyChanged));
                }
            }
            remove
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler(value, nameof(PropertyChanged));
                }
            }
        }

        /// <summary>
        /// This persisted record is changed in place: Uploaded is set here and saved through
        /// DatabaseContext.Instance.
        /// </summary>
        public Upload Info { get; }

        private readonly WeakEventManager weakEventManager = new WeakEventManager();
        private double progress;

        public UploadTask(Upload upload)
        {
            Info = upload;
        }

        /// <summary>
        /// 开始上传
        /// </summary>
        /// <returns></returns>
        public async Task<bool> StartAsync(CancellationToken cancellationToken, bool isPhoto)
        {
            //文件不存在？
            if (!File.Exists(Info.Path))
            {
                // A missing source file deletes its pending record by FpMd5, so it is not retried.
                App.Logger.Error("未找到待上传的文件:" + Info.Path);
                DatabaseContext.DeleteUpload(Info.FpMd5);
                return false;
            }

            // Cancelling during this wait makes Task.Delay throw TaskCanceledException, and the
            // method returns false before anything is uploaded.
            try
            {
                //模拟延时
                await Task.Delay(TimeSpan.FromSeconds(3), cancellationToken);
            }
            catch (TaskCanceledException)
            {
                return false;
            }

            //先上传文件
            if (isPhoto)
            {
                // isPhoto only selects which variant requests the presigned URL:
                // ProjectHandleType.Photo or ProjectHandleType.Video.
                Info.Uploaded = await UploadAsyncPhoto(cancellationToken);
            }
            else
            {
                Info.Uploaded = await UploadAsync(cancellationToken);
            }

            // The result is saved even on failure. A successful source upload is then not repeated
            // if the thumbnail step fails and StartAsync is run again.
            DatabaseContext.Instance.SaveChanges();

            //如果上传成功，那么上传缩略图
            var success = Info.Uploaded;


        
            if (success)
            {
                // The thumbnail is attempted only after the source is uploaded. Its failure makes
                // StartAsync return false even though Uploaded stays true, unless the reply code
                // was 396.
                success = await UploadThumb(cancellationToken);
            }

            //如果上传成功，那么通知服务器开始处理任务
            if (success)
            {
                // A missing project is not an error; the upload still reports success.
                var project = User.Instance.Projects.FirstOrDefault(d => d.FpMD5 == this.Info.FpMd5);
                if (project is not null)
                {
                    project.Status = ProjectStatus.Processing;
                    Close.Refresh();
                }

                return true;
            }

            return false;
            
        }

        /// <summary>
        /// 上传缩略图
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        private async Task<bool> UploadThumb(CancellationToken cancellationToken)
        {
            // Info.Path is opened as a zip archive. The thumbnail source is its first entry,
            // expected to be already extracted next to the zip under the entry's name.
            string fdir = Path.GetDirectoryName(Info.Path);
            string photopath=Path.Combine(fdir, $"{Info.FpMd5}.jpg");

            ZipFile file = new ZipFile(Info.Path);

            using (file)
            {
                string zipentryname=file[0].Name;
                string fname = Path.Combine(fdir, zipentryname);

                // When that file is absent, a pre-generated thumbnail is looked up from the zip's
                // file name. For "a_b_jpg.zip" the stem "a_b_jpg" splits into [a, b, jpg], giving
                // DataPath/Thumbnails/a/b.jpg.
                if (!File.Exists(fname))
                {
                    var the_parentpath = Path.Combine(App.DataPath, "Thumbnails");

                    var thesplits = Path.GetFileNameWithoutExtension(Info.Path).Split("_");

                    // A name without an underscore yields a single part and no extension to
                    // rebuild, so the upload is abandoned.
                    if (thesplits.Length < 2)
                    {
                        return false;
                    }
                    var the_child = Path.Combine(thesplits.Take(thesplits.Length - 1).ToArray());

                    //拼接出本地文件磁盘路径
                    var thumbPath = Path.Combine(the_parentpath, the_child + "." + thesplits[^1]);

                    return await UploadThumb(cancellationToken, thumbPath);
                }


                // The generated thumbnail is written to <zip folder>/<FpMd5>.jpg and is not
                // deleted afterwards, unlike the pre-generated one.
                var transcoder = DependencyService.Get<ITranscoder>();
                transcoder.GetThumbnail(fname, photopath, 1000000, 90);

                var url = Files.UploadCover();
              
                using (var fileStream = new FileStream(photopath, FileMode.Open))
                {
                    var formData = new MultipartFormDataContent();
                    // The stream's full length is used as the StreamContent buffer size, so the
                    // file is read in a single buffer.
                    formData.Add(new StreamContent(fileStream, (int)fileStream.Length),
                        "coverFile", "thumb.jpg");
                    formData.Add(new StringContent(Info.FpMd5), "fp_id");
                    var response = await Http.PostAsync(url, formData);

                    // Http.PostAsync returns the response body as a string, and null is treated as
                    // a network failure.
                    if (response == null)
                    {
                        DependencyService.Get<IToast>().Show("网络异常", true);
                        return false;
                    }

                    var json = JObject.Parse(response);
                    var code = json.Value<int>("code");
                    if (code == 200)
                    {
                        return true;
                    }

                    // A 396 reply clears Uploaded and saves it, so the next StartAsync uploads the
                    // source file again before retrying the thumbnail.
                    if (code == 396)
                    {
                        Info.Uploaded = false;
                        DatabaseContext.Instance.SaveChanges();
                        return false;
                    }

                    // Any code other than 200 or 396 shows the server's msg and fails.
                    DependencyService.Get<IToast>().Show(json.Value<string>("msg"), true);
                    return false;
                }
            }
            
        }


        /// <summary>
        /// Extracts the whole archive on a worker thread into a new GUID-named folder under
        /// App.CachePath. It returns the first top-level file, or an empty string when extraction
        /// fails or no file lands at the top level, because the index then throws and is caught.
        /// </summary>
        private async Task<string> UnZipAsync(string zipPath)
        {
            var fastZip = new FastZip();
            var cachePath = Path.Combine(App.CachePath, Guid.NewGuid().ToString());

            try
            {
                await Task.Run(() =>
                {
                    fastZip.ExtractZip(zipPath, cachePath, null);
                });
                return Directory.GetFiles(cachePath)[0];
            }
            catch (Exception e)
            {
                App.Logger.Error(e, "解压失败");
                return string.Empty;
            }
        }

        /// <summary>
        /// 上传缩略图(已生成)
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        private async Task<bool> UploadThumb(CancellationToken cancellationToken,string photopath)
        {
            string thumbPath = photopath;
            // Reached from the first overload with a built path, which is checked only for
            // emptiness. A path to a file that does not exist fails when the FileStream is opened.
            if (string.IsNullOrEmpty(thumbPath))
            {
                return false;
            }

            var url = Files.UploadCover();
            using (var fileStream = new FileStream(thumbPath, FileMode.Open))
            {
                var formData = new MultipartFormDataContent();
                formData.Add(new StreamContent(fileStream, (int)fileStream.Length),
                    "coverFile", "thumb.jpg");
                formData.Add(new StringContent(Info.FpMd5), "fp_id");
                var response = await Http.PostAsync(url, formData);

                if (response == null)
                {
                    DependencyService.Get<IToast>().Show("网络异常", true);
                    return false;
                }

                var json = JObject.Parse(response);
                var code = json.Value<int>("code");
                if (code == 200)
                {
                    // The pre-generated thumbnail is removed only after the server accepts it; on
                    // failure it stays for a later retry.
                    File.Delete(thumbPath);
                    return true;
                }

                if (code == 396)
                {
                    Info.Uploaded = false;
                    DatabaseContext.Instance.SaveChanges();
                    return false;
                }

                DependencyService.Get<IToast>().Show(json.Value<string>("msg"), true);
                return false;
            }
        }


        /// <summary>
        /// 上传原始文件
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UploadAsync(CancellationToken cancellationToken)
        {
            // Already uploaded sources are skipped, which lets StartAsync be rerun after a
            // thumbnail failure without resending the file.
            if (Info.Uploaded)
            {
                return true;
            }

            var characterProvider = DependencyService.Get<ICameraCharacter>();
            var focal = characterProvider.GetFocal();
            var sensorSize = characterProvider.GetSensorSize();

            // The remote file name embeds focal length divided by sensor size. For focal 4.2 and
            // sensor 6.0 it is "0.7", giving "source_0.7.mp4" for an .mp4 file. When the quotient
            // is NaN, such as 0/0, the device model name is used instead; a nonzero value over
            // zero gives Infinity and is kept.
            var quotient = focal / sensorSize;
            var model = (float.IsNaN(quotient) ? DeviceInfo.Model : quotient.ToString()).ToArray();
            // Every character invalid in a file name is replaced with '_'; the number string is
            // formatted with the current culture, so it may contain a comma.
            foreach (var invalidFileNameChar in Path.GetInvalidFileNameChars())
            {
                for (var i = 0; i < model.Length; i++)
                {
                    if (model[i] == invalidFileNameChar)
                    {
                        model[i] = '_';
                    }
                }
            }

            var result = await Http.GeneratePresignedUrl("source_" + new string(model) + Path.GetExtension(Info.Path),
                Info.FpMd5, Info.Type,ProjectHandleType.Video);
            // No presigned URL means no upload attempt and no progress change.
            if (string.IsNullOrWhiteSpace(result))
                return false;
            // NewInstance gives every upload its own uploader, so progress events from parallel
            // tasks do not mix. The handler is detached and the uploader disposed right after the
            // await.
            var uploader = DependencyService.Get<IUploader>(DependencyFetchTarget.NewInstance);
            uploader.UploadProgressChanged += HttpUploader_UploadProgressChanged;
            //上传
            var success =
                await uploader.UploadAsync(new Uri(result), Info.Path, Info.FpMd5, cancellationToken);
            uploader.UploadProgressChanged -= HttpUploader_UploadProgressChanged;
            uploader.Dispose();

            // Cancellation is checked before the result, so a transfer that finished while a
            // cancel was requested still reports false.
            if (cancellationToken.IsCancellationRequested)
            {
                App.Logger.Info($"上传{{{Info.FpMd5}}}取消");
                return false;
            }

            if (success)
            {
                App.Logger.Info($"上传{{{Info.FpMd5}}}成功");
                return true;
            }

            App.Logger.Error($"上传{{{Info.FpMd5}}}失败");
            // Progress is reset only on real failure; a cancelled upload keeps its last value.
            Progress = 0;
            return false;
        }

        /// <summary>
        /// Same steps as UploadAsync, except that the presigned URL is requested with
        /// ProjectHandleType.Photo.
        /// </summary>
        public async Task<bool> UploadAsyncPhoto(CancellationToken cancellationToken)
        {
            if (Info.Uploaded)
            {
                return true;
            }

            var characterProvider = DependencyService.Get<ICameraCharacter>();
            var focal = characterProvider.GetFocal();
            var sensorSize = characterProvider.GetSensorSize();

            var quotient = focal / sensorSize;
            var model = (float.IsNaN(quotient) ? DeviceInfo.Model : quotient.ToString()).ToArray();
            foreach (var invalidFileNameChar in Path.GetInvalidFileNameChars())
            {
                for (var i = 0; i < model.Length; i++)
                {
                    if (model[i] == invalidFileNameChar)
                    {
                        model[i] = '_';
                    }
                }
            }

            var result = await Http.GeneratePresignedUrl("source_" + new string(model) + Path.GetExtension(Info.Path),
                Info.FpMd5, Info.Type, ProjectHandleType.Photo);
            if (string.IsNullOrWhiteSpace(result))
                return false;
            var uploader = DependencyService.Get<IUploader>(DependencyFetchTarget.NewInstance);
            uploader.UploadProgressChanged += HttpUploader_UploadProgressChanged;
            //上传
            var success =
                await uploader.UploadAsync(new Uri(result), Info.Path, Info.FpMd5, cancellationToken);
            uploader.UploadProgressChanged -= HttpUploader_UploadProgressChanged;
            uploader.Dispose();

            if (cancellationToken.IsCancellationRequested)
            {
                App.Logger.Info($"上传{{{Info.FpMd5}}}取消");
                return false;
            }

            if (success)
            {
                App.Logger.Info($"上传{{{Info.FpMd5}}}成功");
                return true;
            }

            App.Logger.Error($"上传{{{Info.FpMd5}}}失败");
            // As in UploadAsync, only a real failure resets Progress.
            Progress = 0;
            return false;
        }

        /// <summary>
        /// e.Progress is logged as a percentage by multiplying by 100, so 0.5 logs "50.00%". Total
        /// is divided by 1024 twice to show megabytes, and the log line is written only while
        /// BytesPerSec is positive.
        /// </summary>
        private void HttpUploader_UploadProgressChanged(IUploader sender, UploadProgressChangedEventArgs e)
        {
            Progress = e.Progress;
            if (e.BytesPerSec > 0)
                App.Logger.Debug(
                    $@"上传中：{e.Progress * 100:F2}%，共{e.Total / 1024 / 1024}MB");
        }
    }
}
