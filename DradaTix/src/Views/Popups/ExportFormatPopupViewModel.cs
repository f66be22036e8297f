/*
 * Lets the user pick one of ten model formats and export it in one of two ways: through the cloud
 * export service (RightBtn), or as a zip downloaded to /sdcard/Download (LeftBtn). The chosen item
 * is marked by setting its OBJImg to "FormatSelected", and both paths look up the choice by that
 * value. The cloud path may upload the model first and then applies for an export. It then either
 * downloads at once or shows a WaitExportPopup and checks the task when that popup closes.
 * ClearTimer resets per-export state, while the public cancellationTokenSource is shared with the
 * back-button handler.
 */
using I18NPortable;

using Microsoft.Extensions.DependencyInjection;

using Newtonsoft.Json;

using DradaTix.DependencyServices;
using DradaTix.Services;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.ViewModels;

using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Services;

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Xamarin.Forms;

using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    public class ExportFormatPopupViewModel : BaseViewModel
    {
        private readonly IToast _toast;

        /// <summary>
        /// objid comes from the ProjectMd5 argument; it is sent to the export service and names
        /// local zips, while projectname names cloud-export zips.
        /// </summary>
        private string objid;
        private string projectname;
        /// <summary>
        /// Private source created for each cloud export by ExportAsync and cancelled, disposed and
        /// nulled by ClearTimer; it is separate from the public cancellationTokenSource below.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// _taskId and _format carry a pending cloud export from ExportAsync to the check that runs
        /// after the wait popup closes.
        /// </summary>
        private string _taskId;
        private string _format;

        private ObservableCollection<FormatStyle> _formatStyles1;
        /// <summary>
        /// The ten export formats; LeftBtnExecute matches their Text exactly, while the cloud path
        /// trims the dot and lowercases it.
        /// </summary>
        public ObservableCollection<FormatStyle> FormatStyles
        {
            get { return _formatStyles1; }
            set
            {
                if (Equals(_formatStyles1, value))
                {
                    return;
                }
                _formatStyles1 = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Created with the view model and not replaced anywhere in this class; the back button
        /// cancels it, and LeftBtn downloads and ExportAsync's service calls take their token from
        /// it.
        /// </summary>
        public CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        private ObservableCollection<FormatStyle> _formatTypes;
        /// <summary>
        /// Two encoding options, selected with the same OBJImg marker by typeBtnExecute.
        /// </summary>
        public ObservableCollection<FormatStyle> FormatTypes
        {
            get { return _formatTypes; }
            set
            {
                if (Equals(_formatTypes, value))
                {
                    return;
                }
                _formatTypes = value;
                OnPropertyChanged();
            }
        }


        private Command _OBJBtn;
        private Command _typeBtn;
        private Command _LeftBtn;
        private Command _RightBtn;

        public Command OBJBtn
        {
            get { return _OBJBtn; }
            set
            {
                if (Equals(_OBJBtn, value))
                {
                    return;
                }
                _OBJBtn = value;
                OnPropertyChanged();
            }
        }
        public Command typeBtn
        {
            get { return _typeBtn; }
            set
            {
                if (Equals(_typeBtn, value))
                {
                    return;
                }
                _typeBtn = value;
                OnPropertyChanged();
            }
        }

        public Command LeftBtn
        {
            get { return _LeftBtn; }
            set
            {
                if (Equals(_LeftBtn, value))
                {
                    return;
                }
                _LeftBtn = value;
                OnPropertyChanged();
            }
        }
        public Command RightBtn
        {
            get { return _RightBtn; }
            set
            {
                if (Equals(_RightBtn, value))
                {
                    return;
                }
                _RightBtn = value;
                OnPropertyChanged();
            }
        }
        private bool menuVisible;
        /// <summary>
        /// Set to true for the duration of a download so the UI can show progress.
        /// </summary>
        public bool IsMenuVisible
        {
            get
            {
                return menuVisible;
            }
            set
            {
                if (menuVisible == value)
                    return;
                menuVisible = value;
                OnPropertyChanged();
            }
        }
        private bool _LocalIsEnabled = true;
        /// <summary>
        /// Set to false while LocalStart runs; LocalStart sets it back to true before each of its
        /// returns.
        /// </summary>
        public bool LocalIsEnabled
        {
            get { return _LocalIsEnabled; }
            set
            {
                if (_LocalIsEnabled == value)
                {
                    return;
                }
                _LocalIsEnabled = value;
                OnPropertyChanged();
            }
        }

        private bool _IsProgressVisible = true;
        public bool IsProgressVisible
        {
            get { return _IsProgressVisible; }
            set
            {
                if (_IsProgressVisible == value)
                {
                    return;
                }
                _IsProgressVisible = value;
                OnPropertyChanged();
            }
        }

        private string _MBText = "下载中，请稍等...";
        public string MBText
        {
            get { return _MBText; }
            set
            {
                if (string.Equals(_MBText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _MBText = value;
                OnPropertyChanged();
            }
        }
        private bool isbusy;
        /// <summary>
        /// Set only around ExportAsync in RightBtnExecute; the back-button handler reads it to
        /// decide whether the popup may close.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return isbusy;
            }
            set
            {
                if (isbusy == value)
                    return;
                isbusy = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The four commands are created here and bound once; nothing in this class replaces them
        /// later.
        /// </summary>
        public ExportFormatPopupViewModel(string ProjectMd5, string ProjectName)
        {
            _toast = DependencyService.Get<IToast>();
            objid = ProjectMd5;
            projectname = ProjectName;
            FormatStyles = new ObservableCollection<FormatStyle>
            {
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".OBJ" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".3DS" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".FBX" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".WRL" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".STL" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".STP" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".SKP" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".glb" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".3MF" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = ".Gltf" },
            };

            FormatTypes = new ObservableCollection<FormatStyle>
            {
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = "ASCII格式" },
                new FormatStyle { OBJImg = "Format", OBJTColor = "#2AD5FA", Text = "二进制格式" },
            };
            OBJBtn = new Command(OBJBtnExecute);
            typeBtn = new Command(typeBtnExecute);
            LeftBtn = new Command(LeftBtnExecute);
            RightBtn = new Command(RightBtnExecute);
        }

        /// <summary>
        /// Marks the tapped option as selected and resets every other FormatTypes entry. obj must
        /// be a FormatStyle, because "as" yields null otherwise and the first assignment throws.
        /// </summary>
        private void typeBtnExecute(object obj)
        {
            (obj as FormatStyle).OBJImg = "FormatSelected";
            (obj as FormatStyle).OBJTColor = "white";
            // FormatStyle does not override Equals, so this compares references and skips only the
            // tapped instance.
            FormatTypes.Where(x => !Equals(x, obj as FormatStyle)).ToList()
             .ForEach(x => { x.OBJImg = "Format"; x.OBJTColor = "#2AD5FA"; });
        }

        /// <summary>
        /// Cloud export path. IsBusy is set only after the upload and selection checks pass, so the
        /// guard blocks re-entry once ExportAsync has started.
        /// </summary>
        private async void RightBtnExecute(object obj)
        {
            if (IsBusy)
            {
                return;
            }

            //上传模型
            if (ModelManager.Instance.GetModelUpdateStatus(objid))
            {
                // Runs when GetModelUpdateStatus(objid) is true, so the service exports the
                // uploaded file; a failed upload ends the command with a toast.
                var uploadResult = await ModelManager.Instance.UploadNewModelFileAsync(objid, projectname);
                if (!uploadResult)
                {
                    _toast.Show("模型上传到云端失败", true);
                    return;
                }
            }

            // The selected format is found by its OBJImg marker; FirstOrDefault gives null when
            // nothing has been tapped yet.
            FormatStyle val = FormatStyles.Where(x => x.OBJImg.Equals("FormatSelected")).FirstOrDefault();
            if (val == null)
            {
                DependencyService.Get<IToast>().Show("请选择导出文件格式", true);
                return;
            }

            IsBusy = true;
            try
            {
                // The service format is Text without dots, lowercased: ".3MF" becomes "3mf" and
                // ".Gltf" becomes "gltf".
                await ExportAsync(val.Text.Trim('.').ToLower());
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }
            finally
            {
                // Resetting IsBusy in finally lets the back button close the popup again even
                // after a logged exception.
                IsBusy = false;
            }

        }

        /// <summary>
        /// 检查导出任务是否完成
        /// </summary>
        /// <returns></returns>
        private async Task CheckExportResultAsync()
        {
            // The task id is copied to a local before any await. The method returns early when
            // either the id or the format is blank, for example after ClearTimer has cleared
            // _taskId.
            var taskId = _taskId;
            if (string.IsNullOrWhiteSpace(taskId) || string.IsNullOrWhiteSpace(_format))
            {
                return;
            }
            IExportModelService exportModelService = App.Current.ServiceProvider.GetRequiredService<IExportModelService>();
            try
            {
                // Exceptions from the check or the download are logged by the catch below;
                // Instance_Popping does not await this task, so nothing else would observe them.
                var result = await exportModelService.CheckAsync(taskId, _cancellationTokenSource.Token);

                //下载
                if (result.CanDownload)
                {
                    await DownloadAsync(result.DownloadUrl, _format, _cancellationTokenSource.Token);
                    // ClearTimer runs only after the download completes, so the token it cancels
                    // stays live during the transfer.
                    ClearTimer();
                }
                else
                {
                    //未完成，更新下taskId
                    if (string.IsNullOrWhiteSpace(result.TaskId))
                    {
                        // A not-ready result with an empty TaskId is treated as a failed
                        // conversion: task state is cleared and the user is told.
                        ClearTimer();
                        _toast.Show("模型转换失败，请稍后重试或联系客服处理！", true);
                    }
                    else
                    {
                        // Otherwise the returned id replaces _taskId and the task state is kept.
                        _taskId = result.TaskId;
                    }
                }
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex, "检查导出是否完成异常：");
            }
        }
        /// <summary>
        /// 取消检查并清除任务
        /// </summary>
        public void ClearTimer()
        {
            // The null-conditional calls let this run when no export source exists; _format is
            // left unchanged.
            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource?.Dispose();
            _cancellationTokenSource = null;

            _taskId = null;
        }

        /// <summary>
        /// Downloads a cloud export to App.DataPath as projectname_format.zip, overwriting any
        /// earlier file; for example "Chair" with "obj" gives Chair_obj.zip. On success the file is
        /// offered for sharing. Both callers ignore the returned bool.
        /// </summary>
        private async Task<bool> DownloadAsync(string url, string format, CancellationToken cancellationToken = default)
        {
            using HttpDownloader httpDownloader = new HttpDownloader();

            string fileName = projectname + "_" + format;
            string filePath = Path.Combine(App.DataPath, fileName + ".zip");
            IsMenuVisible = true;
            using Stream st = new FileStream(filePath, FileMode.Create);


            bool success;
            try
            {
                success = await httpDownloader.DownloadFormatByAliyunOSSAsync(new Uri(url), st, cancellationToken);
            }
            finally
            {
                // The spinner is hidden whether the download returns or throws.
                IsMenuVisible = false;
            }
            // HomeMsg1 is shown on the success branch and HomeMsg2 on the failure branch, both
            // looked up through I18N.Tr.
            if (success)
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show(I18N.Tr("HomeMsg1"), true);
            }
            else
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show(I18N.Tr("HomeMsg2"), true);
                return false;
            }

            // The stream is disposed before sharing so its written bytes are flushed to the file;
            // the using declarations dispose both objects again at the end of scope.
            st.Dispose();
            httpDownloader.Dispose();
            _toast.ShareMessage(filePath);
            return true;
        }

        /// <summary>
        /// Starts a cloud export. It resets per-export state and applies to the service, then
        /// either downloads immediately or leaves _taskId and _format for CheckExportResultAsync.
        /// Service errors become a toast and a log entry here, so they never reach
        /// RightBtnExecute's catch.
        /// </summary>
        private async Task ExportAsync(string format)
        {
            IExportModelService exportModelServices = App.Current.ServiceProvider.GetRequiredService<IExportModelService>();

            // ClearTimer cancels any earlier export's token and clears its task id before the
            // fresh source is created.
            ClearTimer();
            _cancellationTokenSource = new CancellationTokenSource();

            try
            {
                //1：调用接口申请导出
                var result = await exportModelServices.ApplyAsync(objid, format, cancellationTokenSource.Token);
                //可直接下载
                if (result.CanDownload)
                {
                    await DownloadAsync(result.DownloadUrl, format, cancellationTokenSource.Token);
                    return;
                }

                //2：导出成功，更新taskId

                _taskId = result.TaskId;
                _format = format;

                //3：弹窗提示：检查导出是否完成
                WaitExportPopup waitExportPopup = new WaitExportPopup(_taskId);
                // Show is not awaited; the completion check is triggered from the Popping handler
                // subscribed next.
                waitExportPopup.Show();

                //4：弹窗关闭后检查导出是否完成
                PopupNavigation.Instance.Popping += Instance_Popping;
            }
            catch (Exception ex)
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show("服务器异常", true);
                App.Logger.Error(ex);
            }
        }

        /// <summary>
        /// Fires for every popup being popped, but only a WaitExportPopup is handled. The handler
        /// unsubscribes itself, so one export leads to at most one check. Because this is a
        /// synchronous event handler, the check is started without being awaited.
        /// </summary>
        private void Instance_Popping(object sender, PopupNavigationEventArgs e)
        {
            var pop = e.Page as WaitExportPopup;
            if (pop is null)
                return;
            PopupNavigation.Instance.Popping -= Instance_Popping;

            // When IsExport is false no check runs, and _taskId stays set until the next
            // ClearTimer.
            if (pop.IsExport)
            {
                //检查导出结果
                CheckExportResultAsync();
            }
        }

        /// <summary>
        /// Local export: maps the selected Text to a URL from FileDownload and passes it to
        /// LocalStart, whose task is not awaited. Obj, 3ds, wrl and fbx each have their own URL
        /// builder; every other format goes through FileDownloadFbx with its format string, case
        /// kept as in "3MF" and "Gltf".
        /// </summary>
        private void LeftBtnExecute(object obj)
        {
            FormatStyle val = FormatStyles.Where(x => x.OBJImg.Equals("FormatSelected")).FirstOrDefault();
            if (val == null)
            {
                DependencyService.Get<IToast>().Show("请选择导出文件格式", true);
                return;
            }
            else
            {
                // Matches are exact and case-sensitive; a FormatStyles entry with no branch here
                // does nothing.
                if (val.Text == ".OBJ")
                {
                    LocalStart(FileDownload.FileDownloadObj(objid, "obj"), cancellationTokenSource.Token, "obj");
                }
                else if (val.Text == ".3DS")
                {
                    LocalStart(FileDownload.FileDownload3DXAsync(objid, "3ds"), cancellationTokenSource.Token, "3ds");
                }
                else if (val.Text == ".WRL")
                {
                    LocalStart(FileDownload.FileDownloadWrl(objid, "wrl"), cancellationTokenSource.Token, "wrl");
                }
                else if (val.Text == ".FBX")
                {
                    LocalStart(FileDownload.FileDownloadFbx(objid, "fbx"), cancellationTokenSource.Token, "fbx");
                }
                else if (val.Text == ".STL")
                {
                    LocalStart(FileDownload.FileDownloadFbx(objid, "stl"), cancellationTokenSource.Token, "stl");
                }
                else if (val.Text == ".STP")
                {
                    LocalStart(FileDownload.FileDownloadFbx(objid, "stp"), cancellationTokenSource.Token, "stp");
                }
                else if (val.Text == ".SKP")
                {
                    LocalStart(FileDownload.FileDownloadFbx(objid, "skp"), cancellationTokenSource.Token, "skp");
                }
                else if (val.Text == ".glb")
                {
                    LocalStart(FileDownload.FileDownloadFbx(objid, "glb"), cancellationTokenSource.Token, "glb");
                }
                else if (val.Text == ".3MF")
                {
                    LocalStart(FileDownload.FileDownloadFbx(objid, "3MF"), cancellationTokenSource.Token, "3MF");
                }
                else if (val.Text == ".Gltf")
                {
                    LocalStart(FileDownload.FileDownloadFbx(objid, "Gltf"), cancellationTokenSource.Token, "Gltf");
                }
            }

        }

        /// <summary>
        /// Same single-selection logic as typeBtnExecute, applied to FormatStyles; the marker it
        /// sets is what LeftBtn and RightBtn search for.
        /// </summary>
        private void OBJBtnExecute(object obj)
        {
            (obj as FormatStyle).OBJImg = "FormatSelected";
            (obj as FormatStyle).OBJTColor = "white";
            FormatStyles.Where(x => !Equals(x, obj as FormatStyle)).ToList()
                .ForEach(x => { x.OBJImg = "Format"; x.OBJTColor = "#2AD5FA"; });

        }
        /// <summary>
        /// Downloads url with DownloadFormatAsync to App.DataPath as projectname_format.zip, shows
        /// the matching toast and, on success, shares the file path.
        /// </summary>
        private async Task<bool> Start(string url, CancellationToken token, string format)
        {
            HttpDownloader httpDownloader = new HttpDownloader();
            string fileName = projectname + "_" + format;
            string filePath = Path.Combine(App.DataPath, fileName + ".zip");
            IsMenuVisible = true;
            Stream st = new FileStream(filePath, FileMode.Create);
            var success = await httpDownloader.DownloadFormatAsync(new Uri(url), st, token, objid);
            st.Dispose();
            httpDownloader.Dispose();
            IsMenuVisible = false;
            if (success)
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show(I18N.Tr("HomeMsg1"), true);

            }
            else
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show(I18N.Tr("HomeMsg2"), true);
                return false;
            }
            //分享出去
            Xamarin.Forms.DependencyService.Get<IToast>().ShareMessage(filePath);
            return true;
        }
        /// <summary>
        /// Downloads a local export to /sdcard/Download/objid_format.zip, creating the folder if
        /// needed; for example objid "abc" with "3MF" gives abc_3MF.zip. Unlike the cloud path, the
        /// name uses objid, not projectname.
        /// </summary>
        private async Task<bool> LocalStart(string url, CancellationToken token, string format)
        {
            LocalIsEnabled = false;
            string file_dir = "/sdcard";

            string storage_name = Path.Combine(file_dir, "Download");
            if (!Directory.Exists(storage_name))
            {
                Directory.CreateDirectory(storage_name);
            }

            string filePath = Path.Combine(storage_name, objid + "_" + format + ".zip");

            // An existing zip for this id and format is reported as done, with its path, and no
            // new download is made; removing the file is the only way to fetch it again here.
            if (File.Exists(filePath))
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show(Strings["HomeMsg1"], true);
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("本地导出路径：", filePath, "ok");
                LocalIsEnabled = true;
                return true;
            }

            HttpDownloader httpDownloader = new HttpDownloader();
            IsMenuVisible = true;
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            // Any exception from the download counts as failure; the finally then disposes the
            // downloader and clears IsMenuVisible either way.
            bool success;
            try
            {
                Stream st = new FileStream(filePath, FileMode.Create);
                success = await httpDownloader.DownloadFormatAsync(new Uri(url), st, token, objid);
                st.Dispose();
            }
            catch (Exception)
            {
                success = false;
            }
            finally
            {
                httpDownloader.Dispose();
                IsMenuVisible = false;
            }
            if (success)
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show(I18N.Tr("HomeMsg1"), true);
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("本地导出路径：", filePath, "ok");
            }
            else
            {
                // The failed file is deleted so the File.Exists shortcut above does not later
                // report it as a finished export.
                File.Delete(filePath);
                Xamarin.Forms.DependencyService.Get<IToast>().Show(I18N.Tr("HomeMsg2"), true);
                LocalIsEnabled = true;
                return false;
            }
            LocalIsEnabled = true;
            return true;
        }
    }
}
