/*
 * Drives the feedback form, where the user attaches up to four photos, writes a description and an
 * optional email, and submits. Feeds holds the photos followed by a placeholder item; tapping the
 * placeholder runs UplodFeedExecute, and Know removes the tapped item. SubmitExecute validates the
 * input and posts one multipart request containing the photos, the text, device and version info,
 * and a zip of recent logs from GetLogStream. A loading popup stays open during the request.
 * IsBusy blocks overlapping submits, and Cancel aborts the request through the per-submit token
 * source.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Input;
using ICSharpCode.SharpZipLib.Zip;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZipArchive = System.IO.Compression.ZipArchive;
using ZipArchiveEntry = System.IO.Compression.ZipArchiveEntry;
using ZipArchiveMode = System.IO.Compression.ZipArchiveMode;

namespace DradaTix.ViewModels
{
    public class ProblemFeedbackVM : BaseViewModel
    {
        private readonly IToast _toast;
        /// <summary>
        /// The constructor and UplodFeedExecute keep photo items first, in the order they were
        /// picked, with the streamless placeholder as the last item. SubmitExecute relies on that
        /// order.
        /// </summary>
        private ObservableCollection<Feed> _feeds;

        public ObservableCollection<Feed> Feeds
        {
            get => _feeds;
            set
            {
                if (Equals(Feeds, value)) return;
                _feeds = value;
                OnPropertyChanged(nameof(Feeds));
            }
        }

        private string _txt;
        private string _email;
        private ICommand _submit;
        private ICommand _uplodFeed;
        private ICommand _know;
        /// <summary>
        /// Created anew for each submission and nulled by Cancel in SubmitExecute's finally block,
        /// so it is null whenever no request is running.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        public ICommand Submit
        {
            get => _submit;
            set
            {
                if (Equals(_submit, value)) return;
                _submit = value;
                OnPropertyChanged(nameof(Submit));
            }
        }

        public ICommand UplodFeed
        {
            get => _uplodFeed;
            set
            {
                if (Equals(_uplodFeed, value)) return;
                _uplodFeed = value;
                OnPropertyChanged(nameof(UplodFeed));
            }
        }

        public ICommand Know
        {
            get => _know;
            set
            {
                if (Equals(_know, value)) return;
                _know = value;
                OnPropertyChanged(nameof(Know));
            }
        }

        public string Txt
        {
            get => _txt;
            set
            {
                if (string.Equals(_txt, value, System.StringComparison.Ordinal)) return;
                _txt = value;
                OnPropertyChanged(nameof(Txt));
            }
        }

        public string Email
        {
            get => _email;
            set
            {
                if (string.Equals(_email, value, System.StringComparison.Ordinal)) return;
                _email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        private bool _isBusy;

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (_isBusy == value) return;
                SetProperty(ref _isBusy, value);
            }
        }

        public ProblemFeedbackVM()
        {
            _toast = DependencyService.Get<IToast>();
            Feeds = new ObservableCollection<Feed>()
            {
                new Feed {FeedImg = "UplodFeed", IsEnabled = false, IsVisible = false}
            };
            Submit = new Command(SubmitExecute, obj => !IsBusy);
            Know = new Command(KnowExecute);
            UplodFeed = new Command(UplodFeedExecute);
        }

        async void UplodFeedExecute(object obj)
        {
            // Only the placeholder lacks a Stream, so tapping an existing photo does nothing and
            // only the placeholder opens the picker.
            if ((obj as Feed).Stream != null) return;
            // Count includes the trailing placeholder: with 4 photos the count is 5, so picking is
            // refused.
            if (Feeds.Count >= 5)
            {
                DependencyService.Get<IToast>().Show("最多上传4张图片！", true);
                return;
            }

            try
            {
                var picker = await MediaPicker.PickPhotoAsync();
                // 文件有效性验证
                if (picker == null) return;
                var stream = await picker.OpenReadAsync();
                if (stream == null) return;

                // The placeholder is removed here and a fresh one is appended after the photo,
                // which keeps it in last place.
                if (Feeds.Count > 0)
                    Feeds.RemoveAt(Feeds.Count - 1);

                var feed = new Feed();
                // The picked data is copied into memory and rewound, so it can be read from the
                // start at submit time without depending on the picker's file stream.
                feed.Stream = new MemoryStream();
                stream.CopyTo(feed.Stream);
                feed.Stream.Seek(0, SeekOrigin.Begin);
                feed.FeedImg = ImageSource.FromFile(picker.FullPath);
                Feeds.Add(feed);
                Feeds.Add(new Feed
                {
                    FeedImg = "UplodFeed",
                    IsEnabled = false,
                    IsVisible = false
                });
            }
            catch (Exception e)
            {
                App.Logger.Error(e);
            }
        }

        /// <summary>
        /// Removes the item passed as the command parameter. A parameter that is not a Feed, or is
        /// not in the list, changes nothing.
        /// </summary>
        void KnowExecute(object obj) => Feeds.Remove(obj as Feed);

        /// <summary>
        /// Signals cancellation to the pending request, then disposes the source and forgets it. A
        /// later call, such as the one in SubmitExecute's finally block, finds null and does
        /// nothing.
        /// </summary>
        public void Cancel()
        {
            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource?.Dispose();
            _cancellationTokenSource = null;
        }

        async void SubmitExecute(object obj)
        {
            // IsBusy is set before validation and reset on each early return and in finally, so
            // submissions never overlap.
            if (IsBusy) return;
            IsBusy = true;

            // 检查文本内容
            if (!string.IsNullOrWhiteSpace(Email) && !new Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$").IsMatch(Email))
            {
                _toast.Show("邮箱格式错误！", true);
                IsBusy = false;
                return;
            }

            if (string.IsNullOrWhiteSpace(Txt))
            {
                _toast.Show("问题描述不能为空！", true);
                IsBusy = false;
                return;
            }

            // app相关信息
            JObject appInfo = new JObject
            {
              new JProperty("DeviceType", DeviceInfo.DeviceType.ToString()),
              new JProperty("Idiom", DeviceInfo.Idiom.ToString()),
              new JProperty("Manufacturer", DeviceInfo.Manufacturer.ToString()),
              new JProperty("Model", DeviceInfo.Model.ToString()),
              new JProperty("Name", DeviceInfo.Name.ToString()),
              new JProperty("Platform", DeviceInfo.Platform.ToString()),
              new JProperty("PlatFormVersion", DeviceInfo.Version.ToString()),
              new JProperty("ApplicationVersion", VersionTracking.CurrentVersion.ToString())
            };

            // 添加图片
            var content = new MultipartFormDataContent();
            // The loop stops one short of Count to skip the trailing placeholder. Each stream is
            // rewound first because an earlier submit attempt may have read it to the end.
            for (var i = 0; i < Feeds.Count - 1; i++)
            {
                Feeds[i].Stream.Seek(0, SeekOrigin.Begin);
                content.Add(new StreamContent(Feeds[i].Stream), "Images", "i.jpg");
            }

            // 添加文本描述
            content.Add(new StringContent(Txt), "Content");

            // 添加电子邮箱
            if (!string.IsNullOrWhiteSpace(Email))
            {
                content.Add(new StringContent(Email), "Email");
            }

            // 添加app信息
            content.Add(new StringContent(appInfo.ToString()), "AppInfo");

            // 添加日志文件
            using var logStream = GetLogStream();

            // 添加日志文件
            content.Add(new StreamContent(logStream), "LogFile", "log.zip");

            // 加载动画
            var popup = ActivityIndicatorPopup.Show(true);

            // 网络请求
            _cancellationTokenSource = new CancellationTokenSource();
            try
            {
                // 如果弹出框关闭了，则取消网络请求
                var cancellationToken = _cancellationTokenSource.Token;
                // The result is handled as response text: null means nothing usable came back, and
                // anything else is parsed as JSON.
                var response = await Http.PostAsync(Api.FeedBack.AppSendFeedBack(), content, cancellationToken);

                if (response == null)
                {
                    // A null result after cancellation becomes OperationCanceledException, so it
                    // is logged as a warning and no failure toast is shown.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        throw new OperationCanceledException($"用户关闭当前页面!");
                    }
                    _toast.Show("上传失败", true);
                }
                else if (JObject.Parse(response).Value<string>("code").Equals("200"))
                {
                    // Reached when code equals the string "200". A response without code makes
                    // Value return null, Equals then throws, and control lands in the general
                    // catch, which shows the exception toast.
                    _toast.Show("反馈成功", true);
                    // 返回页面
                    var currentPage = Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
                    // The page is popped only if the feedback page is still on top, so a user who
                    // has already navigated away is not sent back a further page.
                    if (currentPage is ProblemFeedback)
                    {
                        await Application.Current.MainPage.Navigation.PopAsync();
                    }
                }
                else
                {
                    _toast.Show("上传失败", true);
                }
            }
            catch (OperationCanceledException e)
            {
                App.Logger.Warn("用户取消反馈", e);
            }
            catch (Exception e)
            {
                _toast.Show("反馈发送异常，请稍后重试或联系客服！", true);
                App.Logger.Error(e, "发送反馈异常");
            }
            finally
            {
                // Runs on success, failure and cancellation alike: it closes the popup, disposes
                // the token source through Cancel, and frees IsBusy for the next submit.
                popup.Dismiss();
                Cancel();

                // 释放信号
                IsBusy = false;
            }
        }

        /// <summary>
        /// Returns an in-memory zip of the three highest-numbered log files in the cache's logs
        /// folder, positioned at its start.
        /// </summary>
        private Stream GetLogStream()
        {
            var memStream = new MemoryStream();
            var zipStream = new ZipOutputStream(memStream) {IsStreamOwner = false};
            var pattern = @"^\d{8}.log$";
            // Clearing the cache removes the folder until something is logged again.
            Directory.CreateDirectory(Path.Combine(App.CachePath, "logs"));
            // Keeps names made of eight digits followed by .log, sorts them numerically and takes
            // the last three. With fewer matches, all of them are taken; with none, the zip has no
            // entries.
            var lastFiles = Directory.GetFiles(Path.Combine(App.CachePath, "logs"), "*.log").Where(file => Regex.IsMatch(Path.GetFileName(file), pattern))
                .OrderBy(file => int.Parse(Path.GetFileNameWithoutExtension(file))).TakeLast(3);

            foreach (var file in lastFiles)
            {
                zipStream.PutNextEntry(new ZipEntry(Path.GetFileName(file)) {DateTime = DateTime.Now});
                using var fileStream = new FileStream(file, FileMode.Open);
                fileStream.CopyTo(zipStream);
                fileStream.Dispose();
                zipStream.CloseEntry();
            }
            // IsStreamOwner is false, so disposing the writer finishes the archive but leaves
            // memStream open. memStream is then rewound so the StreamContent reads the whole
            // archive.
            zipStream.Dispose();
            memStream.Seek(0, SeekOrigin.Begin);
            return memStream;
        }
    }
}
