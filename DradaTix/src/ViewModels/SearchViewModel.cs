/*
 * Backs a project list screen built from the signed-in user's projects and exposes commands to
 * open or delete a project. Opening looks for a local folder under App.DataPath/models named by
 * the project's FpMD5: a folder holding model.bym leads to the edit page, and a missing folder
 * hands off to Rua, which either queues a download or starts a scan. Deleting asks for
 * confirmation and posts the project id to the server. Only when the reply code is "200" does it
 * remove the project from both User.Instance.Projects and the bound list, drop its upload record,
 * cancel a matching running upload and delete the local folder.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Input;
using I18NPortable;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DradaTix.Data;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Services;
using DradaTix.Views;
using DradaTix.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Api = DradaTix.Utils.Api;

namespace DradaTix.ViewModels
{
    public class SearchViewModel : BaseViewModel
    {

        public ObservableCollection<Project> Projects
        {
            get { return _Projects; }
            set
            {
                // Each setter returns early on an equal value, so bindings get PropertyChanged
                // only on a real change; the command setters compare by reference.
                if (Equals(Projects, value))
                    return;
                _Projects = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts empty and is filled by the constructor without going through the setter, so the
        /// collection instance bound to the view stays the same.
        /// </summary>
        private ObservableCollection<Project> _Projects = new ObservableCollection<Project>();

        public string QueryText
        {
            get { return _QueryText; }
            set
            {
                if (string.Equals(_QueryText, value, StringComparison.Ordinal))
                    return;
                _QueryText = value;
                OnPropertyChanged();
            }
        }

        public ICommand Search
        {
            get { return _Search; }
            set
            {
                if (Equals(_Search, value))
                    return;
                _Search = value;
                OnPropertyChanged();
            }
        }

        public ICommand ShowModel
        {
            get { return _ShowModel; }
            set
            {
                if (Equals(_ShowModel, value))
                    return;
                _ShowModel = value;
                OnPropertyChanged();
            }
        }

        public ICommand DeleteProject
        {
            get { return _DeleteProject; }
            set
            {
                if (Equals(_DeleteProject, value))
                    return;
                _DeleteProject = value;
                OnPropertyChanged();
            }
        }

        private string _QueryText;
        private ICommand _Search, _ShowModel, _DeleteProject;

        public SearchViewModel()
        {
            Search = new Command(SearchExecute);
            // Copies User.Instance.Projects once, so later additions to that list are not seen
            // here; the delete command removes a project from both lists itself.
            Projects.Clear();
            foreach (var project in User.Instance.Projects)
            {
                Projects.Add(project);
            }
            ShowModel = new Command(ShowModelExecute);
            DeleteProject = new Command(DeleteProjectExcute);
        }

        private void SearchExecute(object obj)
        {
        }

        //删除项目
        private async void DeleteProjectExcute(object obj)
        {
            // The command parameter is cast directly to Project.
            Project project = (Project) obj;
            string path = Path.Combine(App.DataPath, "models", project.FpMD5);
            string url = Api.FileFp.DeleteProject();

            // Nothing is sent unless the user confirms. The alert texts are localized keys, but
            // the buttons are literal Yes and No.
            if (await Application.Current.MainPage.DisplayAlert(
                "HomeMsgDel1".Translate(),
                "HomeMsgDel2".Translate(), "Yes", "No"))
            {
                var httpReq = (HttpWebRequest) WebRequest.Create(url);
                httpReq.ContentType = "application/json;charset=utf8"; //设置请求的 contentType
                httpReq.Method = "POST"; //设置请求方式 post
                // The headers carry the device platform name and the current user's token.
                httpReq.Headers.Add("requestType-Content", DeviceInfo.Platform.ToString()); //请求来源
                httpReq.Headers.Add("token", User.Instance.Token);
                // The body is hand-built JSON with a single field, fpId, set to the project's
                // FpMD5.
                string postStr = "{ \"fpId\":\"" + project.FpMD5 + "\"}"; //发送的请求内容

                //转化为字节  
                byte[] postData = Encoding.UTF8.GetBytes(postStr);
                int dataLength = postData.Length;
                // ContentLength is set to the exact byte count before the request stream is
                // opened, which HttpWebRequest requires.
                httpReq.ContentLength = dataLength;
                string result;
                try
                {
                    Stream myStream = await httpReq.GetRequestStreamAsync();
                    await myStream.WriteAsync(postData, 0, dataLength);
                    myStream.Close();
                    //获取返回的结果
                    result = await new StreamReader((await httpReq.GetResponseAsync()).GetResponseStream(), Encoding.GetEncoding("utf-8"))
                        .ReadToEndAsync();
                }
                catch (Exception e) when (e is WebException || e is IOException)
                {
                    // Only WebException and IOException are caught. A failed connection or a
                    // non-success HTTP status, which HttpWebRequest raises as a WebException,
                    // shows the failure toast and leaves the project untouched.
                    DependencyService.Get<IToast>().Show("HomeMsgDel4".Translate());
                    return;
                }
                // The reply is read as a JSON object whose "code" field decides the outcome; any
                // code other than "200" only shows the failure toast.
                var jObject = JObject.Parse(result);
                var code = jObject["code"].Value<string>();

                if (code == "200")
                {
                    // Removal order: both lists first, then the upload record, then a matching
                    // running upload, and finally the local files.
                    User.Instance.Projects.Remove(project);
                    Projects.Remove(project);
                    DependencyService.Get<IToast>().Show("HomeMsgDel3".Translate());
                    DatabaseContext.DeleteUpload(project.FpMD5);
                    // A running upload belongs to this project when its Info.Path equals the
                    // FpMD5.
                    if (UploadManager.Instance.CurrentTask != null &&
                        UploadManager.Instance.CurrentTask.Info.Path == project.FpMD5)
                    {
                        UploadManager.Instance.Cancel();
                    }

                    var di = new DirectoryInfo(path);
                    if (di.Exists)
                    {
                        // Recursively deletes the whole model folder, whose path was computed
                        // before the alert.
                        di.Delete(true);
                    }
                }
                else
                {
                    DependencyService.Get<IToast>().Show("HomeMsgDel4".Translate());
                }
            }
        }

        //打开模型
        private void ShowModelExecute(object obj)
        {
            var project = (Project) obj;
            // Uses the same folder path that the delete command removes.
            var path = Path.Combine(App.DataPath, "models", project.FpMD5);

            // There are three outcomes: a folder with model.bym opens EditPage, a folder without
            // it does nothing, and a missing folder goes to Rua.
            if (Directory.Exists(path))
            {
                if (System.IO.File.Exists(Path.Combine(path, "model.bym")))
                    Application.Current.MainPage.Navigation.PushAsync(new EditPage(project));
            }
            else
            {
                Rua(project);
            }
        }

        /// <summary>
        /// Handles a project that has no local folder. A downloadable project is queued only once:
        /// if it is already in Downloading status, it only shows a toast. Otherwise AddDownload
        /// records it, and on success DownloadManager starts and the status becomes Downloading, so
        /// a second tap takes the first branch.
        /// </summary>
        private async void Rua(Project project)
        {
            if (project.CanDownload)
            {
                if (project.Status == ProjectStatus.Downloading)
                {
                    DependencyService.Get<IToast>().Show("HomeDowning".Translate());
                    return;
                }

                var result = DatabaseContext.AddDownload(project.FpMD5, project.Name);
                if (result)
                {
                    DownloadManager.Instance.Start();
                    project.Status = ProjectStatus.Downloading;
                }
                else
                {
                    DependencyService.Get<IToast>().Show("无法添加下载任务");
                }

                return;
            }

            // A project that can't be downloaded and has no thumbnail opens a scanning page for
            // its FpMD5 after a permission request, and a null page pushes nothing. A non-blank
            // Thumb in this branch leads to no action.
            if (string.IsNullOrWhiteSpace(project.Thumb))
            {
                var res = await ScanningPage.CreateWithPermissionRequest(project.FpMD5, false);
                if (res != null)
                    await Application.Current.MainPage.Navigation.PushAsync(res);
                return;
            }
        }
    }
}
