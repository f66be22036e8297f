/*
 * Drives a rating popup. Four or five stars report to the server that the user has scored, then
 * open a store page chosen from the device manufacturer or platform. One to three stars reveal a
 * feedback form instead. Submitting that form posts the text, a JSON block of device and app
 * details and a zip of recent log files as multipart form data; when the response code is "200" it
 * switches to a thank-you view and makes the same score report. A successful score report sets
 * true on the popup's tcs, stores the scored flag in preferences and closes the popup, while the
 * Know command sets false and closes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    /// <summary>
    /// View model bound to one ScorePopup; it keeps a reference to that popup so its commands can
    /// complete the popup's tcs.
    /// </summary>
    public class ScorePopupViewModel : BaseViewModel
    {


        /// <summary>
        /// Resolved once through DependencyService in the constructor and used for validation and
        /// failure messages.
        /// </summary>
        IToast _toast;
        /// <summary>
        /// Starts true; only a successful feedback upload sets it false, together with
        /// DownIsVisible, when ThankIsVisible becomes true.
        /// </summary>
        private bool _score1IsVisible = true;
        /// <summary>
        /// Each setter in this class compares with the stored value and returns early, so bindings
        /// are notified only on a real change; setting Star1 to "StarReal" twice raises one
        /// notification.
        /// </summary>
        public bool Score1IsVisible
        {
            get => _score1IsVisible;
            set
            {
                if (_score1IsVisible == value)
                    return;

                _score1IsVisible = value;
                OnPropertyChanged(nameof(Score1IsVisible));
            }
        }

        /// <summary>
        /// Turned on only by the one-to-three star commands, and turned off again only after a
        /// successful upload.
        /// </summary>
        bool _downIsVisible;
        public bool DownIsVisible
        {
            get => _downIsVisible;
            set
            {
                if (_downIsVisible == value)
                    return;

                _downIsVisible = value;
                OnPropertyChanged(nameof(DownIsVisible));
            }
        }

        bool _thankIsVisible;
        public bool ThankIsVisible
        {
            get => _thankIsVisible;
            set
            {
                if (_thankIsVisible == value)
                    return;

                _thankIsVisible = value;
                OnPropertyChanged(nameof(ThankIsVisible));
            }
        }

        /// <summary>
        /// Star1 to Star5 each hold "StarEmpty" or "StarReal". Every star command writes all five,
        /// so the filled stars always form a prefix; three stars gives Real, Real, Real, Empty,
        /// Empty.
        /// </summary>
        string _star1 = "StarEmpty";
        public string Star1
        {
            get => _star1;
            set
            {
                if (string.Equals(_star1, value, StringComparison.Ordinal))
                    return;

                _star1 = value;
                OnPropertyChanged(nameof(Star1));

            }

        }

        string _star2 = "StarEmpty";
        public string Star2
        {
            get => _star2;
            set
            {
                if (string.Equals(_star2, value, StringComparison.Ordinal))
                    return;

                _star2 = value;
                OnPropertyChanged(nameof(Star2));
            }

        }

        string _star3 = "StarEmpty";
        public string Star3
        {
            get => _star3;
            set
            {
                if (string.Equals(_star3, value, StringComparison.Ordinal))
                    return;

                _star3 = value;
                OnPropertyChanged(nameof(Star3));
            }

        }

        string _star4 = "StarEmpty";
        public string Star4
        {
            get => _star4;
            set
            {
                if (string.Equals(_star4, value, StringComparison.Ordinal))
                    return;

                _star4 = value;
                OnPropertyChanged(nameof(Star4));
            }

        }

        string _star5 = "StarEmpty";
        public string Star5
        {
            get => _star5;
            set
            {
                if (string.Equals(_star5, value, StringComparison.Ordinal))
                    return;

                _star5 = value;
                OnPropertyChanged(nameof(Star5));
            }

        }

        bool _canClick = true;
        public bool CanClick
        {
            get => _canClick;
            set
            {
                if (_canClick == value)
                    return;

                _canClick = value;
                OnPropertyChanged(nameof(CanClick));
            }
        }

        /// <summary>
        /// Starts true and every star command sets it false; nothing in this class sets it back to
        /// true.
        /// </summary>
        bool _isEnabled = true;
        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_isEnabled == value)
                    return;

                _isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        /// <summary>
        /// SubmitExecute rejects null, empty or whitespace-only text and otherwise sends it as the
        /// Content form field.
        /// </summary>
        string _txt;
        public  string Txt
        {
            get => _txt;
            set
            {
                if (string.Equals(_txt, value, StringComparison.Ordinal))
                    return;

                _txt = value;
                OnPropertyChanged(nameof(Txt));
            }
        }

        ICommand _star1Command;
        public ICommand Star1Command
        {
            get => _star1Command;
            set
            {
                if (Equals(_star1Command, value))
                    return;

                _star1Command = value;
                OnPropertyChanged(nameof(Star1Command));
            }
        }

        ICommand _star2Command;
        public ICommand Star2Command
        {
            get => _star2Command;
            set
            {
                if (Equals(_star2Command, value))
                    return;

                _star2Command = value;
                OnPropertyChanged(nameof(Star2Command));
            }
        }

        ICommand _star3Command;
        public ICommand Star3Command
        {
            get => _star3Command;
            set
            {
                if (Equals(_star3Command, value))
                    return;

                _star3Command = value;
                OnPropertyChanged(nameof(Star3Command));
            }
        }

        ICommand _star4Command;
        public ICommand Star4Command
        {
            get => _star4Command;
            set
            {
                if (Equals(_star4Command, value))
                    return;

                _star4Command = value;
                OnPropertyChanged(nameof(Star4Command));
            }
        }
        ICommand _star5Command;
        public ICommand Star5Command
        {
            get => _star5Command;
            set
            {
                if (Equals(_star5Command, value))
                    return;

                _star5Command = value;
                OnPropertyChanged(nameof(Star5Command));
            }
        }

        /// <summary>
        /// Its can-execute lambda reads IsBusy, the same flag SubmitExecute checks on entry.
        /// </summary>
        ICommand _submit;
        public ICommand Submit
        {
            get => _submit;
            set
            {
                if (Equals(_submit, value))
                    return;

                _submit = value;
                OnPropertyChanged(nameof(Submit));
            }
        }

        Command _know;
        public Command Know
        {
            set
            {
                if (Equals(_know, value))
                    return;

                _know = value;
                OnPropertyChanged(nameof(Know));
            }
            get => _know;
        }

        /// <summary>
        /// Set at the start of a submit and cleared both in its finally block and on the empty-text
        /// return.
        /// </summary>
        bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (_isBusy == value)
                    return;

                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }

        }

        /// <summary>
        /// The popup must be passed in, because KnowExecute and the score reports dereference
        /// popup.tcs.
        /// </summary>
        public ScorePopupViewModel(ScorePopup scorePopup)
        {
            _toast = DependencyService.Get<IToast>();
            popup = scorePopup;
            Star1Command = new Command(Star1CommandExecute);
            Star2Command = new Command(Star2CommandExecute);
            Star3Command = new Command(Star3CommandExecute);
            Star4Command = new Command(Star4CommandExecute);
            Star5Command = new Command(Star5CommandExecute);
            Submit = new Command(SubmitExecute, (obj) => !IsBusy);
            Know = new Command(KnowExecute);

        }

        /// <summary>
        /// Reports false to whoever awaits the popup's tcs and then closes it. Because of the empty
        /// catch, an exception from SetResult, including one from a null tcs, does not stop the
        /// close call.
        /// </summary>
        void KnowExecute(object obj)
        {
            try
            {
                popup.tcs.SetResult(false);
            }
            catch (Exception)
            {

            }
            PopupTools.ClosePopuo(false);
        }

        ScorePopup popup;
        /// <summary>
        /// Non-null only while a submit is between creating it and its finally block.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Cancels the current upload's token, disposes the source and clears the field. The
        /// null-conditional calls make this do nothing when no upload is running or when it is
        /// called again. SubmitExecute's finally block also calls it, so each submit's source is
        /// released.
        /// </summary>
        public void Cancel()
        {
            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource?.Dispose();
            _cancellationTokenSource = null;
        }

        /// <summary>
        /// Declared async void, so callers cannot observe its outcome; failures inside the try are
        /// handled by its own catch blocks.
        /// </summary>
        private async void SubmitExecute(object obj)
        {

            // Stops re-entry while an upload is running; a second tap before the first upload
            // finishes returns here.
            if (IsBusy) return;
            IsBusy = true;
            // Validation runs before the spinner and the try block, so this early return must
            // clear IsBusy itself; the finally block does not cover it.
            if (string.IsNullOrWhiteSpace(Txt))
            {
                _toast.Show("问题描述不能为空！", true);
                IsBusy = false;
                return;
            }

            var popups = ActivityIndicatorPopup.Show(true);

            try
            {
                // Device and app details, serialized to a JSON string and sent as the AppInfo
                // field.
                var appInfo = new JObject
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

                // The using block disposes the zipped log stream only after the post completes,
                // because StreamContent reads from it during the upload.
                using (var logStream = GetLogStream())
                {
                    MultipartFormDataContent formData = new MultipartFormDataContent
                    {
                        { new StringContent(Txt), "Content" },
                        { new StringContent("feedback@scanner.example"), "Email" },
                        { new StringContent(appInfo.ToString()), "AppInfo" },
                        { new StreamContent(logStream), "LogFile", "log.zip" }
                    };
                    // A new source for each submit, kept in the field so that an outside call to
                    // Cancel can abort this post.
                    _cancellationTokenSource = new CancellationTokenSource();
                    var token = _cancellationTokenSource.Token;
                    var result = await Http.PostAsync(Api.FeedBack.AppSendFeedBack(), formData,token);
                    // A null result counts as failure. The token check separates a Cancel call
                    // from a network failure; the thrown OperationCanceledException lands in the
                    // warning-only catch, which shows no toast.
                    if (result==null)
                    {
                        if (token.IsCancellationRequested)
                            throw new OperationCanceledException("用户关闭当前页面!");
                        _toast.Show("上传失败", true);
                    }
                    else
                    {
                        // If the response has no "code" property, code is null and code.Equals
                        // throws. The general catch then logs the error and shows the failure
                        // toast.
                        JObject responseJosn = JObject.Parse(result);
                        var code = responseJosn.Value<string>("code");
                        if (code.Equals("200"))
                        {
                            DependencyService.Get<IToast>().Show("反馈成功", true);
                            // The view switches to thanks before the score report, so the
                            // thank-you view stays visible even if that report fails.
                            Score1IsVisible = false;
                            DownIsVisible = false;
                            ThankIsVisible = true;
                            try
                            {
                                // The same score report as the four- and five-star commands. Its
                                // failures are swallowed, so the success toast stands and the
                                // popup stays open on the thank-you view.
                                var result2 = await Http.GetAsync(Api.Cloud.UpdateUserIsScore());
                                if (result2 != null && JObject.Parse(result2)["code"].Value<string>() == "200")
                                {
                                    // Order: result on tcs, then the preference flag, then the
                                    // close call with true.
                                    popup.tcs?.SetResult(true);
                                    PreferenceManager.HasScore = true;
                                    PopupTools.ClosePopuo(true);
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                        else
                        {
                            DependencyService.Get<IToast>().Show("上传失败", true);
                        }
                    }
                }
            }
            catch (OperationCanceledException ex)
            {
                // Cancellation is only logged as a warning, with no toast.
                App.Logger.Warn("用户取消评分发送反馈", ex);
            }
            catch (Exception ex)
            {
                // Any other failure, including a missing logs folder or a malformed response, is
                // logged and shown as a generic failure toast.
                App.Logger.Error(ex, "评分发送反馈异常");
                _toast.Show("提交失败，请稍后重试或联系客服！", true);
            }
            finally
            {
                // Dismisses the spinner, releases the token source through Cancel, and clears
                // IsBusy last, so a new submit can start only after cleanup.
                popups.Dismiss();
                Cancel();
                IsBusy = false;
            }


        }

        /// <summary>
        /// Builds an in-memory zip of the three highest-numbered log files in the logs folder under
        /// App.CachePath. It returns the stream rewound to the start.
        /// </summary>
        private Stream GetLogStream()
        {
            var output = new MemoryStream();
            // IsStreamOwner is false so that disposing the zip stream finishes the archive without
            // closing the MemoryStream that is returned.
            var zipOutputStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(output) { IsStreamOwner = false };
            // Only names of eight digits followed by the log extension are kept, which keeps
            // int.Parse in range: the largest eight-digit value, 99999999, is below int.MaxValue.
            var pattern = "^\\d{8}.log$";
            // Example: given 10000001.log, 10000004.log, 10000002.log, 10000009.log and notes.log,
            // notes.log is filtered out, the rest sort numerically, and TakeLast(3) keeps the
            // files ending 2, 4 and 9. If no file matches, the archive is empty.
            foreach (var file in Directory.GetFiles(Path.Combine(App.CachePath, "logs"), "*.log")
                .Where(file => System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(file), pattern))
                .OrderBy(file => int.Parse(Path.GetFileNameWithoutExtension(file))).TakeLast(3)) {

                // Each entry is named after its source file and stamped with the current time
                // rather than the file's own time.
                zipOutputStream.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(file))
                {
                    DateTime = DateTime.Now
                });
                var fs = new FileStream(file, FileMode.Open);
                fs.CopyTo(zipOutputStream);
                fs.Dispose();
                // Closes the current entry before the next PutNextEntry begins another.
                zipOutputStream.CloseEntry();
            }
            // Dispose writes the archive's closing data into output; rewinding afterwards lets
            // StreamContent read from the first byte.
            zipOutputStream.Dispose();
            output.Seek(0, SeekOrigin.Begin);
            return output;
        }



        /// <summary>
        /// Fills all five stars and locks them, then reports the score; on a "200" code it
        /// completes tcs with true and closes the popup. Report failures are swallowed, so the
        /// store page is still opened. Compared with Star4CommandExecute, this branch list has one
        /// more manufacturer check, and its first branch uses Launcher rather than Browser.
        /// </summary>
        private async void Star5CommandExecute(object obj)
        {
            Star1 = "StarReal";
            Star2 = "StarReal";
            Star3 = "StarReal";
            Star4 = "StarReal";
            Star5 = "StarReal";
            IsEnabled = false;

            try
            {
                var result2 = await Http.GetAsync(Api.Cloud.UpdateUserIsScore());
                if (result2 != null && JObject.Parse(result2)["code"].Value<string>() == "200")
                {
                    popup.tcs?.SetResult(true);
                    PreferenceManager.HasScore = true;
                    PopupTools.ClosePopuo(true);
                }
            }
            catch (Exception)
            {

            }

            // Branches are tried in order and the first match wins. The iOS platform check comes
            // after every manufacturer check before it, and if nothing matches no page opens.
            if (DeviceInfo.Manufacturer.ToString() == "Xiaomi")
            {
                await Launcher.OpenAsync("https://app.mi.com/details?id=com.syrerex.dradatix&ref=search");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "GALVORIO")
            {
                await Browser.OpenAsync("https://appgallery.galvorio.com/app/C104254013");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "baidu")
            {
                await Browser.OpenAsync("https://mobile.baidu.com/item?docid=30513867");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "pp")
            {
                await Browser.OpenAsync("https://m.pp.cn/detail.html?appid=8179446");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "meizu")
            {
                await Browser.OpenAsync("http://app.meizu.com/apps/public/detail?package_name=com.syrerex.dradatix");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "360")
            {
                await Browser.OpenAsync("http://zhushou.360.cn/detail/index/soft_id/4590067?recrefer=SE_D_%E6%98%93%E6%A8%A1");
            }
            else if (DeviceInfo.Platform.ToString() == "iOS")
            {
                await Browser.OpenAsync("https://apps.apple.com/cn/app/id1545098277");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "vivo")
            {
                await Browser.OpenAsync("https://h5.appstore.vivo.com.cn/#/details?search_word=%E6%98%93%E6%A8%A1&search_action=4&app_id=3089319&app_pos=1&source=5&appId=3089319&frompage=searchResultApp&listpos=1");
            }
        }


        /// <summary>
        /// Four stars: the same report-then-store-page sequence as five stars, with the fifth star
        /// left empty.
        /// </summary>
        private async void Star4CommandExecute(object obj)
        {
            Star1 = "StarReal";
            Star2 = "StarReal";
            Star3 = "StarReal";
            Star4 = "StarReal";
            Star5 = "StarEmpty";
            IsEnabled = false;


            try
            {
                var result2 = await Http.GetAsync(Api.Cloud.UpdateUserIsScore());
                if (result2 != null && JObject.Parse(result2)["code"].Value<string>() == "200")
                {
                    popup.tcs?.SetResult(true);
                    PreferenceManager.HasScore = true;
                    PopupTools.ClosePopuo(true);
                }
            }
            catch (Exception)
            {

            }

            // Same first-match order as the five-star command, ending with the iOS platform check;
            // unmatched devices open nothing.
            if (DeviceInfo.Manufacturer.ToString() == "Xiaomi")
            {
                await Browser.OpenAsync("https://app.mi.com/details?id=com.syrerex.dradatix&ref=search");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "GALVORIO")
            {
                await Browser.OpenAsync("https://appgallery.galvorio.com/app/C104254013");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "baidu")
            {
                await Browser.OpenAsync("https://mobile.baidu.com/item?docid=30513867");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "pp")
            {
                await Browser.OpenAsync("https://m.pp.cn/detail.html?appid=8179446");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "meizu")
            {
                await Browser.OpenAsync("http://app.meizu.com/apps/public/detail?package_name=com.syrerex.dradatix");
            }
            else if (DeviceInfo.Manufacturer.ToString() == "360")
            {
                await Browser.OpenAsync("http://zhushou.360.cn/detail/index/soft_id/4590067?recrefer=SE_D_%E6%98%93%E6%A8%A1");
            }
            else if (DeviceInfo.Platform.ToString() == "iOS")
            {
                await Browser.OpenAsync("https://apps.apple.com/cn/app/id1545098277");
            }

        }

        /// <summary>
        /// Three stars or fewer make no score report. They reveal the feedback section and lock the
        /// stars; the score is reported only after a feedback submit succeeds.
        /// </summary>
        void Star3CommandExecute(object obj)
        {
            Star1 = "StarReal";
            Star2 = "StarReal";
            Star3 = "StarReal";
            Star4 = "StarEmpty";
            Star5 = "StarEmpty";

            DownIsVisible = true;
            IsEnabled = false;
        }

        /// <summary>
        /// Two stars: same outcome as three, with only the first two filled.
        /// </summary>
        void Star2CommandExecute(object obj)
        {
            Star1 = "StarReal";
            Star2 = "StarReal";
            Star3 = "StarEmpty";
            Star4 = "StarEmpty";
            Star5 = "StarEmpty";

            DownIsVisible = true;
            IsEnabled = false;
        }

        /// <summary>
        /// One star: only the first star filled, then the same feedback reveal and lock.
        /// </summary>
        void Star1CommandExecute(object obj)
        {
            Star1 = "StarReal";
            Star2 = "StarEmpty";
            Star3 = "StarEmpty";
            Star4 = "StarEmpty";
            Star5 = "StarEmpty";

            DownIsVisible = true;
            IsEnabled = false;
        }
    }
}
