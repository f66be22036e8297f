/*
 * Backs a popup of actions on one project: deleting it on the server, deleting only its local
 * model files, renaming it, and replacing its cover image. The constructor binds each public
 * command to a private handler, and every handler reads the shared project property, so it must be
 * set before any command runs. Server deletion posts the project id; on a code of 200 it removes
 * the project from the user's list, its upload record and any running upload of it, then reuses
 * the local file deletion. Cover change runs a photo picker, a cropping page and a multipart
 * upload in sequence, showing an activity popup between the steps.
 */
using I18NPortable;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DradaTix.Data;
using DradaTix.Models;
using DradaTix.Services;
using DradaTix.Utils;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.Views.Popups
{
    public class DeleteFileViewModel : ViewModels.BaseViewModel
    {
        private bool _IsVisble;
        private bool _IsCoverVisble;
        private ICommand _DeleteModelFile;
        private ICommand _renameModelFile;
        private ICommand _PostDelete;
        private ICommand _ChangeModelCoverCommand;
        private ICommand _Cancel;
        /// <summary>
        /// The project every command works on; each handler reads its FpMD5 directly.
        /// </summary>
        private Project _project;
        public bool IsVisble
        {
            // The setter returns early on an unchanged value, so bindings are notified only on a
            // real change; the name passed must match this spelling for bindings to update.
            get => _IsVisble;
            set
            {
                if (_IsVisble == value)
                    return;
                _IsVisble = value;
                OnPropertyChanged("IsVisble");
            }
        }
        public bool IsCoverVisble
        {
            get => _IsCoverVisble;
            set
            {
                if (_IsCoverVisble == value)
                    return;
                _IsCoverVisble = value;
                OnPropertyChanged("IsCoverVisble");
            }
        }
        public ICommand DeleteModelFile
        {
            get => _DeleteModelFile;
            set
            {
                // Compared with object.Equals, so assigning the same command instance raises no
                // change notification.
                if (object.Equals(_DeleteModelFile, value))
                    return;
                _DeleteModelFile = value;
                this.OnPropertyChanged("DeleteModelFile");
            }
        }
        public ICommand renameModelFile
        {
            get => _renameModelFile;
            set
            {
                if (object.Equals(_renameModelFile, value))
                    return;
                _renameModelFile = value;
                this.OnPropertyChanged("renameModelFile");
            }
        }
        public ICommand PostDelete
        {
            get => _PostDelete;
            set
            {
                if (object.Equals(_PostDelete, value))
                    return;
                _PostDelete = value;
                this.OnPropertyChanged("PostDelete");
            }
        }
        public ICommand ChangeModelCoverCommand
        {
            get => _ChangeModelCoverCommand;
            set
            {
                if (object.Equals(_ChangeModelCoverCommand, value))
                    return;
                _ChangeModelCoverCommand = value;
                OnPropertyChanged("ChangeModelCoverCommand");
            }
        }
        public ICommand Cancel
        {
            get => _Cancel;
            set
            {
                if (object.Equals(_Cancel, value))
                    return;
                _Cancel = value;
                OnPropertyChanged("Cancel");
            }
        }
        public Project project
        {
            get => _project;
            set
            {
                if (object.Equals(_project, value))
                    return;
                _project = value;
                OnPropertyChanged("project");
            }
        }
        /// <summary>
        /// Each command hands its parameter to its handler, but every handler acts on the project
        /// property rather than on that parameter.
        /// </summary>
        public DeleteFileViewModel()
        {
            DeleteModelFile = new Command(DeleteModelFileExecute);
            PostDelete = new Command(PostDeleteExecute);
            Cancel = new Command(CancelExecute);
            renameModelFile = new Command(Rename);
            ChangeModelCoverCommand = new Command(ChangeModelCover);
        }
        private async void ChangeModelCover(object obj)
        {
            // Closes the current popup without awaiting it, then shows a busy indicator while the
            // picker opens; this same indicator instance is pushed again later during the upload.
            _ = PopupNavigation.Instance.PopAsync();
            var popup = new ActivityIndicatorPopup();
            await PopupNavigation.Instance.PushAsync(popup);
            try
            {
                var file = await MediaPicker.PickPhotoAsync();
                popup.Dismiss();
                // A cancelled pick gives null and ends here, after the indicator is already
                // dismissed.
                if (file is null) return;
                if (file != null && File.Exists(file.FullPath))
                {
                    // The crop page calls back with a flag and a stream; only a true flag leads to
                    // an upload, while a false one ends with no toast and no change.
                    await App.Current.MainPage.Navigation.PushAsync(new CutImage(file.FullPath, async (b, s) =>
                    {
                        if (b)
                        {
                            await PopupNavigation.Instance.PushAsync(popup);
                            if (await UploadThumb(s))
                            {
                                DependencyService.Get<DependencyServices.IToast>().Show("更改成功");
                                popup.Dismiss();
                            }
                            else
                            {
                                DependencyService.Get<DependencyServices.IToast>().Show("更改失败");
                                popup.Dismiss();
                            }
                        }
                    }));
                }
            }
            catch (Exception)
            {
                // Exceptions from picking or from pushing the crop page end here with a failure
                // toast and the indicator dismissed.
                DependencyService.Get<DependencyServices.IToast>().Show("更改失败");
                popup.Dismiss();
            }
        }

        /// <summary>
        /// Sends the project id and the cropped image as multipart form data, returning true only
        /// when the response parses to code 200; a null stream, an empty response, any other code
        /// or an exception all give false, and an exception is also logged.
        /// </summary>
        private async Task<bool> UploadThumb(Stream image)
        {
            if (image != null)
            {
                try
                {
                    // Rewinds so the whole image is sent even if the stream's position was left at
                    // its end after writing.
                    image.Seek(0, SeekOrigin.Begin);
                    var multipartFormDataContent = new MultipartFormDataContent
                    {
                        {new StringContent(project.FpMD5),"Fp_id" },
                       { new StreamContent(image),"Cover","thumb.jpg"}
                    };
                    string result = await Http.PostAsync(Api.User.AppChangeModelCover(), multipartFormDataContent);
                    if (string.IsNullOrEmpty(result)) return false;
                    JObject jObject = JObject.Parse(result);
                    int code = jObject.Value<int>("code");
                    if (code == 200)
                    {
                        // The entry to update is found by FpMD5 in the user's project list, so it
                        // can be a different object from project.
                        var p = User.Instance.Projects.Where(x => x.FpMD5.Equals(project.FpMD5)).FirstOrDefault();
                        if (p != null)
                        {
                            // Drops any existing query and appends the current ticks, e.g. a.jpg?5
                            // becomes a.jpg?<ticks>, so the stored value differs after every cover
                            // change.
                            p.Thumb = $"{project.Thumb.Split('?')[0]}?{DateTime.Now.Ticks}";
                        }
                        return true;
                    }
                }
                catch (Exception e)
                {
                    App.Logger.Error(e,"UploadThumbError");
                }
            }
            return false;
        }

        private void CancelExecute(object obj)
        {
            PopupTools.ClosePopuo(true);
        }

        private void Rename(object obj)
        {
            // Closes this popup before opening the rename popup for the same project; that push is
            // not awaited.
            PopupTools.ClosePopuo(true);
            PopupNavigation.Instance.PushAsync(new Rename(project));
        }

        private async void PostDeleteExecute(object obj)
        {
            // Nothing is sent unless the user confirms the dialog.
            if (await Application.Current.MainPage.DisplayAlert("HomeMsgDel1".Translate(), "HomeMsgDel2".Translate(), "Yes", "No"))
            {
                string jsonResult;
                try
                {
                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Api.FileFp.DeleteProject());
                    httpWebRequest.ContentType = "application/json;charset=utf8";
                    httpWebRequest.Method = "POST";
                    httpWebRequest.Headers.Add("requestType-Content", DeviceInfo.Platform.ToString());
                    httpWebRequest.Headers.Add("token", User.Instance.Token);
                    // The body is assembled by hand, e.g. an id abc gives { "fpId":"abc"}.
                    var body = "{ \"fpId\":\"" + project.FpMD5 + "\"}";
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    int length = data.Length;
                    httpWebRequest.ContentLength = length;
                    Stream outputStream = httpWebRequest.GetRequestStream();
                    outputStream.Write(data, 0, length);
                    outputStream.Close();
                    HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.GetEncoding("utf-8"));
                    var json = sr.ReadToEnd();
                    // The code is read as a string, so it is compared below with the string "200".
                    jsonResult = (JObject.Parse(json))["code"].Value<string>();
                }
                catch (Exception e)
                {
                    // Network, error status and parse failures log, show a failure toast and
                    // return, leaving the popup open.
                    App.Logger.Error(e, "DeleteProjectError");
                    DependencyService.Get<DependencyServices.IToast>().Show("HomeMsgDel4".Translate());
                    return;
                }
                if (jsonResult == "200")
                {
                    // After server success the cleanup runs in this order: list removal, toast,
                    // upload record deletion, cancelling a running upload of the same project,
                    // then local model files.
                    User.Instance.Projects.Remove(project);
                    DependencyService.Get<DependencyServices.IToast>().Show("HomeMsgDel3".Translate());
                    DatabaseContext.DeleteUpload(project.FpMD5);
                    if (UploadManager.Instance.CurrentTask != null && UploadManager.Instance.CurrentTask.Info.FpMd5 == project.FpMD5)
                    {
                        UploadManager.Instance.Cancel();
                    }
                    // Also closes the popup itself, before the close further down runs.
                    DeleteModelFileExecute(project);
                    
                }
                else
                {
                    // Any code other than 200 keeps the project in the list and leaves the popup
                    // open.
                    DependencyService.Get<DependencyServices.IToast>().Show("HomeMsgDel4".Translate());
                    return;
                }
                PopupTools.ClosePopuo(true);
            }
        }

        private void DeleteModelFileExecute(object obj)
        {
            // Local model files live in a folder named after FpMD5 under DataPath/models.
            string path = Path.Combine(App.DataPath, "models", project.FpMD5);
            if (Directory.Exists(path))
            {
                // Deletes recursively; the status becomes CanDownload only when the folder
                // existed.
                Directory.Delete(path, true);
                project.Status = ProjectStatus.CanDownload;
            }
            // Clears the update flag for this model whether or not any files were removed.
            ModelManager.Instance.SetModelUpdateStatus(project.FpMD5, false);
            PopupTools.ClosePopuo(true);
        }
    }
}
