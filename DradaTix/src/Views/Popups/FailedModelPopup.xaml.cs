/*
 * A popup shown for a failed project. Its private view model binds three commands: one opens a
 * help video chosen by the project's type, one opens a problem feedback page, and one deletes the
 * project on the server and then, if it has a name, creates a new project and opens scanning. The
 * constructor creates the view model, loads the XAML and only then assigns the project, so the
 * video and retry commands depend on that assignment having happened. The retry path runs a server
 * delete, then local cleanup (project list, upload record, running upload, model folder), then a
 * create request and navigation.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Pages;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.BLE;
using DradaTix.Data;
using DradaTix.Services;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FailedModelPopup : PopupPage
    {
        private FailedViewModel ViewModel;
        /// <summary>
        /// The binding context is set before InitializeComponent so the XAML bindings resolve
        /// against this view model. The project is assigned afterwards and is read by the ToView
        /// and Scan handlers when they run.
        /// </summary>
        public FailedModelPopup(Models.Project project)
        {
            BindingContext = ViewModel = new FailedViewModel();
            InitializeComponent();
            ViewModel.project = project;
        }

        private class FailedViewModel : BaseViewModel
        {
            public Project project;
            /// <summary>
            /// The setter compares ordinally and returns early on an equal value, so bindings are
            /// only notified when the path really changes.
            /// </summary>
            public string VideoPath
            {
                get => _VideoPath;
                set
                {
                    if (string.Equals(_VideoPath, value, StringComparison.Ordinal))
                        return;

                    _VideoPath = value;
                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// Each command property follows the same pattern as VideoPath: it skips an equal value
            /// and raises a change notification otherwise.
            /// </summary>
            public Command ToView
            {
                get => _ToView;
                set
                {
                    if (Equals(_ToView, value))
                        return;

                    _ToView = value;
                    OnPropertyChanged();
                }
            }
            public Command Scan
            {
                get => _Scan;
                set
                {
                    if (Equals(_Scan, value))
                        return;

                    _Scan = value;
                    OnPropertyChanged();
                }
            }
            public Command Contact
            {
                get => _Contact;
                set
                {
                    if (Equals(_Contact, value))
                        return;

                    _Contact = value;
                    OnPropertyChanged();
                }
            }
            private Command _ToView;
            private Command _Scan;
            private Command _Contact;
            /// <summary>
            /// Decides whether ToViewExecute ends by opening the single-video guide popup. It is
            /// reset to true at the start of every call.
            /// </summary>
            private bool isView = true;
            /// <summary>
            /// Starting value of VideoPath. It stays in use when the project type matches none of
            /// the switch cases.
            /// </summary>
            private string _VideoPath = "https://videos.example/videos/object.mp4";
            public FailedViewModel()
            {
                ToView = new Command(ToViewExecute);
                Scan = new Command(ScanExecute);
                Contact = new Command(ContactExecute);
            }

            private void ContactExecute(object obj)
            {
                // The popup is closed before the feedback page is pushed onto the main page's
                // navigation stack.
                PopupTools.ClosePopuo(false);
                App.Current.MainPage.Navigation.PushAsync(new ProblemFeedback(0));
            }

            /// <summary>
            /// Any exception from the request, the response parsing or a missing code field is
            /// caught. In that case a failure toast is shown and nothing local is changed.
            /// </summary>
            private async void ScanExecute(object obj)
            {
                string code;
                try
                {
                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(Api.FileFp.DeleteProject());
                    httpWebRequest.ContentType = "application/json;charset=utf8";
                    httpWebRequest.Method = "POST";
                    httpWebRequest.Headers.Add("requestType-Content", DeviceInfo.Platform.ToString());
                    httpWebRequest.Headers.Add("token", User.Instance.Token);

                    // The request body is a JSON object that carries the project's FpMD5 under the
                    // fpId key.
                    string data = "{ \"fpId\":\"" + project.FpMD5 + "\"}";
                    byte[] bs = System.Text.Encoding.UTF8.GetBytes(data);
                    int ls = bs.Length;
                    // The content length is the UTF-8 byte count rather than the character count,
                    // so multi-byte characters are counted correctly.
                    httpWebRequest.ContentLength = ls;
                    Stream reqStream = await httpWebRequest.GetRequestStreamAsync();
                    reqStream.Write(bs, 0, ls);
                    reqStream.Close();
                    var objText = JObject.Parse(await new StreamReader((await httpWebRequest.GetResponseAsync()).GetResponseStream(), System.Text.Encoding.GetEncoding("utf-8")).ReadToEndAsync());
                    // Only the string "200" in the response's code field counts as success. Any
                    // other value takes the else branch.
                    code = objText["code"].Value<string>();
                }
                catch (Exception)
                {
                    DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("HomeMsgDel4"), true);
                    return;
                }
                if (code == "200")
                {
                    // On success, the project is removed from the user's list, a toast is shown
                    // and its upload record is deleted. A running upload is cancelled only when
                    // its FpMd5 matches this project's.
                    User.Instance.Projects.Remove(project);
                    DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("HomeMsgDel3"), true);
                    DatabaseContext.DeleteUpload(project.FpMD5);
                    if (UploadManager.Instance.CurrentTask != null && UploadManager.Instance.CurrentTask.Info.FpMd5 == project.FpMD5)
                    {
                        UploadManager.Instance.Cancel();
                    }

                    DeleteModelFileExecute(project);
                }
                else
                {
                    DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("HomeMsgDel4"), true);

                    return;
                }

                PopupTools.ClosePopuo(true);
                // A project with a null or empty name is only deleted. A named one is recreated
                // with the same name and IsFine flag.
                if (string.IsNullOrEmpty(project.Name)) return;

                PopupTools.ClosePopuo(true);
                // The activity indicator is shown while the create request runs and is dismissed
                // once it returns.
                var activity = ActivityIndicatorPopup.Show(false);
                var id = await Http.CreateProjectAsync(project.Name, project.IsFine);
                activity.Dismiss();
                // A null or empty id means creation failed. In that case the old project has
                // already been removed and nothing further happens.
                if (!string.IsNullOrEmpty(id))
                {
                    PopupTools.ClosePopuo(true);
                    // The new project goes to the front of the list. Its server id is stored as
                    // FpMD5 and CanDownload is false.
                    User.Instance.Projects.Insert(0, new Project { Name = project.Name, FpMD5 = id, CanDownload = false });
                    // A project type of "2" sets the last argument to true. For that type, after
                    // the scanning page is pushed, the Bluetooth connection popup is opened if no
                    // device is connected; a null device list counts as zero.
                    var target = await ScanningPage.CreateWithPermissionRequest(id, false, project.Type == "2" ? true : false);
                    if (target != null)
                        await Application.Current.MainPage.Navigation.PushAsync(target);
                    if (project.Type == "2")
                    {
                        if ((CrossBluetoothLE.Current.Adapter.ConnectedDevices?.Count ?? 0) == 0)
                        {
                            var target1 = await BlueConnectionPopup.CreateWithPermissionRequest(null);
                            if (target1 != null)
                                _ = Rg.Plugins.Popup.Services.PopupNavigation.Instance
                                        .PushAsync(target1, true);
                        }
                    }
                }
            }

            /// <summary>
            /// Types "1" and "4" close this popup and open a selection popup with several video
            /// links, clearing isView so no single guide follows. Types "2", "3" and "5" only set
            /// VideoPath. For any other type the previous VideoPath is kept, and the guide still
            /// opens with it.
            /// </summary>
            private void ToViewExecute(object obj)
            {
                isView = true;
                switch (project.Type)
                {
                    case "1":
                        PopupTools.ClosePopuo(false);
                        isView = false;
                        _ = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new ModelingVideoSelectionPopup(new System.Collections.Generic.List<ModelingVideoSelectionPopup.VideoLink>
                    {
                        new ModelingVideoSelectionPopup.VideoLink("器物建模单视帮助视频", "https://videos.example/videos/object.mp4"),
                        new ModelingVideoSelectionPopup.VideoLink("器物建模多视(两圈)帮助视频", "https://videos.example/videos/objectAll.mp4"),
                        new ModelingVideoSelectionPopup.VideoLink("器物建模多视(三圈)帮助视频", "https://videos.example/videos/objectThree.mp4"),
                    }), true);
                        VideoPath = "https://videos.example/videos/object.mp4";
                        break;
                    case "2":
                        VideoPath = "https://videos.example/xcx/div-jiaocheng/3%E6%9C%886%E6%97%A5.mp4";
                        break;
                    case "3":
                        VideoPath = "https://videos.example/videos/Scene.mp4";
                        break;
                    case "4":
                        PopupTools.ClosePopuo(false);
                        isView = false;
                        _ = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new ModelingVideoSelectionPopup(new System.Collections.Generic.List<ModelingVideoSelectionPopup.VideoLink>
                        {
                            new ModelingVideoSelectionPopup.VideoLink("全身扫描帮助视频", "https://videos.example/xcx/video/52591a43723f053507519410dcc44885_raw.mp4"),
                             new ModelingVideoSelectionPopup.VideoLink("半身扫描帮助视频", "https://videos.example/videos/%E4%BA%BA%E5%83%8F%E5%BB%BA%E6%A8%A1%E6%95%99%E7%A8%8B%E7%AB%96%E5%B1%8F.mp4"),
                        }), true);
                        break;
                    case "5":
                        VideoPath = "https://videos.example/videos/Main.mp4";
                        break;
                    default:
                        break;
                }
                if (isView)
                {
                    PopupTools.ClosePopuo(false);
                    _ = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new FaceGuidePopup(VideoPath), true);
                }

            }

            /// <summary>
            /// The argument is ignored and the project field is used instead. The folder
            /// App.DataPath/models/FpMD5 is deleted recursively, and the status is set to
            /// CanDownload only when that folder existed.
            /// </summary>
            private void DeleteModelFileExecute(object obj)
            {
                string target = Path.Combine(App.DataPath, "models", project.FpMD5);
                if (Directory.Exists(target))
                {
                    Directory.Delete(target, true);
                    project.Status = ProjectStatus.CanDownload;
                }

                PopupTools.ClosePopuo(true);
            }
        }

    }
}
