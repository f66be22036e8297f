/*
 * Fetches the latest release info from the server, fills bindable properties with it and decides
 * whether the update prompt shows. The constructor records the installed version and starts a
 * first fetch. CheckCommand repeats the fetch, and UploadCommand opens the download link in the
 * system browser. ShowVersion is cleared at the start of each fetch and set again only when the
 * server version differs from the installed one.
 */
using Newtonsoft.Json.Linq;
using DradaTix.Utils;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.ViewModels {
    public class DetectionUpdateViewModel: BaseViewModel {
        private ICommand _CheckCommand;
        public ICommand CheckCommand {
            get { return _CheckCommand; }
            set {
                if(object.Equals(_CheckCommand, value)) return;
                _CheckCommand = value;
                OnPropertyChanged();
            }
        }

        private ICommand _UploadCommand;
        public ICommand UploadCommand {
            get { return _UploadCommand; }
            set {
                if(object.Equals(_UploadCommand, value)) return;
                _UploadCommand = value;
                OnPropertyChanged();
            }
        }

        private string _Version;
        public string Version {
            get { return _Version; }
            set {
                if(String.Equals(_Version, value)) return;
                _Version = value;
                OnPropertyChanged();
            }
        }

        private string _OldVersion;
        public string OldVersion {
            get { return _OldVersion; }
            set {
                if(String.Equals(_OldVersion, value)) return;
                _OldVersion = value;
                OnPropertyChanged();
            }
        }

        private string _ShowVersion;
        public string ShowVersion {
            get { return _ShowVersion; }
            set {
                if(String.Equals(_ShowVersion, value)) return;
                _ShowVersion = value;
                OnPropertyChanged();
            }
        }

        private string _Size;
        public string Size {
            get { return _Size; }
            set {
                if(String.Equals(_Size, value)) return;
                _Size = value;
                OnPropertyChanged();
            }
        }

        private string _DownLoadUrl;
        public string DownLoadUrl {
            get { return _DownLoadUrl; }
            set {
                if(String.Equals(_DownLoadUrl, value)) return;
                _DownLoadUrl = value;
                OnPropertyChanged();
            }
        }

        private string _Date;
        public string Date {
            get { return _Date; }
            set {
                if(String.Equals(_Date, value)) return;
                _Date = value;
                OnPropertyChanged();
            }
        }

        private string _Content;
        public string Content {
            get { return _Content; }
            set {
                if(String.Equals(_Content, value)) return;
                _Content = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the text "true" or "false", not a bool, and stays null until a fetch gets past
        /// parsing.
        /// </summary>
        private string _isVisible;
        public string isVisible {
            get { return _isVisible; }
            set {
                if(String.Equals(_isVisible, value)) return;
                _isVisible = value;
                OnPropertyChanged();
            }
        }

        public DetectionUpdateViewModel() {
            Title = "检查更新";
            OldVersion = VersionTracking.CurrentVersion;
            // This call is not awaited, so the constructor returns before the response arrives and
            // the properties fill in later through change notifications.
            GetVersionInfo();
            CheckCommand = new Command(Check);
            UploadCommand = new Command(Upload);
        }

        private void Upload(object obj) {
            // An empty URL, as before any fetch has succeeded, makes the command do nothing.
            if(String.IsNullOrEmpty(DownLoadUrl)) {
                return;
            }

            Browser.OpenAsync(DownLoadUrl);
        }

        private async void Check(object obj) {
            await GetVersionInfo();
        }

        private async Task GetVersionInfo() {
            // Clearing it first hides any earlier arrow text while a new request is in flight or
            // if that request fails.
            ShowVersion = "";
            try {
                // Expects a JSON body whose "data" object carries version, size, path, date and
                // content.
                JObject foreCast = JObject.Parse(await Http.GetAsync(Api.GetVerSionInfo.GetVerSion()));
                var value = foreCast.Value<JObject>("data");
                Version = value.Value<string>("version");
                // The size is read as a byte count: 5242880 / 1024 / 1024 gives "5.00M", with two
                // decimals from the f2 format.
                Size = (value.Value<int>("size") / 1024.0 / 1024).ToString("f2") + "M";
                DownLoadUrl = value.Value<string>("path");
                // Keeps only the text before the first space, which drops a time part.
                Date = value.Value<string>("date").Split(' ')[0];
                Content = value.Value<string>("content");
                if(!string.IsNullOrEmpty(Content)) {
                    // Turns literal backslash-n pairs in the server text into real line breaks.
                    Content = Content.Replace("\\n", "\n");
                }//设置换行

                if(String.IsNullOrEmpty(Version)) { //如果返回为空 代表最新版本
                    isVisible = "false";
                    return;
                }

                // Any difference counts, not only a higher number, because this is a plain string
                // equality.
                if(!VersionTracking.CurrentVersion.Equals(Version)) {
                    ShowVersion = "→V" + Version;
                    isVisible = "true";
                    return;
                }

                isVisible = "false";

            } catch(Exception) {

            }
        }
    }
}
