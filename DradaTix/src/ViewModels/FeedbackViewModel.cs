/*
 * Collects a feedback message and a contact email from bound fields, checks them, and posts them
 * as a multipart form, optionally with a zip of recent log files. SubmitExecute drives the flow.
 * It clears CanClick to block repeat taps, checks Txt and then Mailbox, builds the form, attaches
 * the stream from GetLogStream when UploadLogs is on, and awaits the post behind a busy popup.
 * CanClick is set back to true on every exit path, including failed checks and caught errors. Txt
 * and TxtLength are linked so a bound character counter refreshes with each edit.
 */
using DradaTix.DependencyServices;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.Views.Popups;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Xamarin.Forms;
using DradaTix.Utils;
using Newtonsoft.Json.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace DradaTix.ViewModels
{
    public class FeedbackViewModel : BaseViewModel
    {
        private bool uploadLogs;
        private ICommand submit;
        private ICommand switchUploadLogs;
        private int _TxtLength;
        private string txt;
        private string mailbox;
        private bool canClick = true;

        public FeedbackViewModel()
        {
            // Log upload starts switched on; SwitchUploadLogs just flips this flag.
            UploadLogs = true;
            Submit = new Command(SubmitExecute);
            SwitchUploadLogs = new Command(() => UploadLogs = !UploadLogs);
            Title = Strings["HelpFeedback"];
        }

        public bool UploadLogs
        {
            get => uploadLogs;
            set
            {
                if (uploadLogs == value)
                    return;
                uploadLogs = value;
                OnPropertyChanged(nameof(UploadLogs));
            }
        }

        public ICommand Submit
        {
            get => submit;
            set
            {
                if (Equals(submit, value))
                    return;
                submit = value;
                OnPropertyChanged(nameof(Submit));
            }
        }

        public ICommand SwitchUploadLogs
        {
            get => switchUploadLogs;
            set
            {
                if (Equals(switchUploadLogs, value))
                    return;
                switchUploadLogs = value;
                OnPropertyChanged(nameof(SwitchUploadLogs));
            }
        }

        private async void SubmitExecute(object obj)
        {
            // Disabled before any check so a second tap cannot start a parallel submission; every
            // early return below restores it.
            CanClick = false;
            if (string.IsNullOrEmpty(Txt))
            {
                DependencyService.Get<IToast>().Show("意见不能为空", true);
                CanClick = true;
                return;
            }

            if (string.IsNullOrEmpty(Mailbox))
            {
                DependencyService.Get<IToast>().Show("邮箱不能为空", true);
                CanClick = true;
                return;
            }

            if (!Regex.IsMatch(Mailbox, @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$"))
            {
                DependencyService.Get<IToast>().Show("邮箱格式错误", true);
                // An address that fails the pattern is cleared from the field so the user types it
                // again.
                Mailbox = "";
                CanClick = true;
                return;
            }

            var url = FeedBack.Send();
            var data = new MultipartFormDataContent();
            data.Add(new StringContent(Mailbox), "fb_email");
            data.Add(new StringContent(Txt), "fb_content");
            // Declared before the try so the finally below can dispose it after the post has read
            // it.
            Stream stream = null;
            try
            {
                if (UploadLogs)
                {
                    stream = GetLogStream();
                    data.Add(new StreamContent(stream), "fb_logfile", "log.zip");
                }
                // Dismissed in a finally so the busy popup closes even when the post throws.
                var popup = ActivityIndicatorPopup.Show(false);
                string result;
                try
                {
                    result = await Http.PostAsync(url, data);
                }
                finally
                {
                    popup.Dismiss();
                }
                // The response is parsed as a JSON object and its "code" is compared as a string.
                // Any code other than "200" leaves the page open with no message and only
                // re-enables the button.
                var code = JObject.Parse(result).Value<string>("code");
                if (code.Equals("200"))
                {
                    DependencyService.Get<IToast>().Show("反馈成功", true);
                    App.Current.MainPage.Navigation.PopAsync();
                }
            }
            catch (Exception exception)
            {
                // Catches zipping, network and parse failures alike; the exception is logged and
                // the user can submit again.
                DependencyService.Get<IToast>().Show("提交失败，请稍后重试", true);
                App.Logger.Error(exception);
            }
            finally
            {
                stream?.Dispose();
            }

            CanClick = true;
        }

        /// <summary>
        /// Builds an in-memory zip of the three most recent log files in the cache's logs folder
        /// and returns it rewound to position zero.
        /// </summary>
        private Stream GetLogStream()
        {
            var stream = new MemoryStream();
            var zipStream = new ZipOutputStream(stream) {IsStreamOwner = false};
            var pattern = @"^\d{8}.log$";
            // Only names of eight digits plus .log are kept, sorted by their numeric value. With
            // files numbered 11111111, 22222222, 33333333 and 44444444, the last three are taken.
            // Fewer matches give fewer entries, and none gives an empty archive.
            var logs = Directory.GetFiles(Path.Combine(App.CachePath, "logs"), "*.log")
                .Where(file => Regex.IsMatch(Path.GetFileName(file), pattern))
                .OrderBy(file => int.Parse(Path.GetFileNameWithoutExtension(file))).TakeLast(3);
            foreach (var file in logs)
            {
                zipStream.PutNextEntry(new ZipEntry(Path.GetFileName(file)) {DateTime = DateTime.Now});
                // ReadWrite sharing lets a log that is still open for writing be copied.
                var logStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                logStream.CopyTo(zipStream);
                logStream.Dispose();
                zipStream.CloseEntry();
            }

            // Disposing the zip writer finishes the archive; IsStreamOwner false keeps the
            // MemoryStream open so it can be rewound and returned.
            zipStream.Dispose();
            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        }


        public bool CanClick
        {
            get => canClick;
            set
            {
                if (canClick == value)
                    return;
                canClick = value;
                OnPropertyChanged(nameof(CanClick));
            }
        }

        /// <summary>
        /// The getter always recomputes from Txt, so a value set here lasts only until the next
        /// read.
        /// </summary>
        public int TxtLength
        {
            get
            {
                if (string.IsNullOrEmpty(Txt))
                    _TxtLength = 0;
                else
                    _TxtLength = Txt.Length;
                return _TxtLength;
            }
            set
            {
                if (_TxtLength == value)
                    return;
                _TxtLength = value;
                OnPropertyChanged(nameof(TxtLength));
            }
        }

        public string Txt
        {
            get => txt;
            set
            {
                if (string.Equals(txt, value, StringComparison.Ordinal))
                    return;
                txt = value;
                // Raised so a bound length counter updates along with the text.
                OnPropertyChanged(nameof(TxtLength));
                OnPropertyChanged(nameof(Txt));
            }
        }

        public string Mailbox
        {
            get => mailbox;
            set
            {
                if (string.Equals(mailbox, value, StringComparison.Ordinal))
                    return;
                mailbox = value;
                OnPropertyChanged(nameof(Mailbox));
            }
        }
    }
}
