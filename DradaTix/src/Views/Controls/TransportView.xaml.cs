/*
 * Shows a strip with one row for the current download and one for the current upload. Each row has
 * a progress bar that animates to its fraction of the container width. It takes its view model
 * from the BindingContext and reacts to that model's property-change events. When a row's count
 * drops to zero the row collapses, and the whole control hides once neither row is visible. The
 * two tap handlers ask the user to confirm, then cancel the matching manager task, remove its
 * database record and roll the project status back.
 */
using DradaTix.Data;
using DradaTix.Models;
using DradaTix.Services;
using DradaTix.ViewModels;
using System;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DradaTix.Utils;

namespace DradaTix.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransportView : ContentView
    {
        private TransportViewModel ViewModel;

        public TransportView()
        {
            InitializeComponent();
            // The XAML must set a TransportViewModel as BindingContext; if the context is null,
            // the subscription below throws.
            ViewModel = (TransportViewModel)BindingContext;
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            DownloadView.IsVisible = ViewModel.IsDownloading;
            UploadView.IsVisible = ViewModel.IsUploading;
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The target width is progress times the container width, so 0.25 at 400 wide animates
            // to 100; the lambda clamps negative values to 0.
            if (e.PropertyName == nameof(TransportViewModel.DownloadProgress))
            {
                (new Animation(v => DownloadProgressBar.WidthRequest = (v > 0 ? v : 0), DownloadProgressBar.WidthRequest, ViewModel.DownloadProgress * ProgressBarContainer.Width)).Commit(this, "DownloadProgressAnimation", 16, 300, Easing.CubicOut);
            }
            else if (e.PropertyName == nameof(TransportViewModel.UploadProgress))
            {
                (new Animation(v => UploadProgressBar.WidthRequest = (v > 0 ? v : 0), UploadProgressBar.WidthRequest, ViewModel.UploadProgress * ProgressBarContainer.Width)).Commit(this, "UploadProgressAnimation", 16, 300, Easing.CubicOut);
            }
            else if (e.PropertyName == nameof(TransportViewModel.DownloadCount))
            {
                // Collapses from the rendered height to 0 over 300 ms, then hides the row in the
                // finished callback and resets its bar so the next transfer starts from zero
                // width.
                if (ViewModel.DownloadCount <= 0)
                {
                    (new Animation(v => DownloadView.HeightRequest = v, DownloadView.Height, 0)).Commit(this, "DownloadViewHeightAnimation", 16, 300, Easing.CubicOut, (a, b) =>
                    {
                        DownloadView.IsVisible = false;
                        DownloadProgressBar.WidthRequest = 0;
                        IsVisible = UploadView.IsVisible || DownloadView.IsVisible;
                    });
                }
                else
                {
                    // Restores the fixed height because an earlier collapse leaves HeightRequest
                    // at 0.
                    DownloadView.HeightRequest = 30;
                    DownloadView.IsVisible = true;
                }
            }
            else if (e.PropertyName == nameof(TransportViewModel.UploadCount))
            {
                if (ViewModel.UploadCount <= 0)
                {
                    (new Animation(v => UploadView.HeightRequest = v, UploadView.Height, 0)).Commit(this, "UploadViewHeightAnimation", 16, 300, Easing.CubicOut, (a, b) =>
                    {
                        UploadView.IsVisible = false;
                        UploadProgressBar.WidthRequest = 0;
                        IsVisible = UploadView.IsVisible || DownloadView.IsVisible;
                    });
                }
                else
                {
                    UploadView.HeightRequest = 30;
                    UploadView.IsVisible = true;
                }
            }
            // A collapsing row is still visible at this point, so for that case the final hide
            // happens in the animation callback instead.
            IsVisible = UploadView.IsVisible || DownloadView.IsVisible;
        }

        private async void CancelUpload_Tapped(object sender, EventArgs e)
        {
            // The id is read before the awaited prompt; the current task may change while the
            // dialog is open, which is why the id is compared again before cancelling.
            var fpid = UploadManager.Instance.CurrentTask?.Info.FpMd5;
            if (string.IsNullOrWhiteSpace(fpid))
                return;
            if (await Application.Current.MainPage.DisplayAlert("取消上传", "将删除扫描完成的数据", "确定", "取消"))
            {
                // Unlike the download handler, the record is deleted before the running task is
                // cancelled.
                DatabaseContext.DeleteUpload(fpid);
                if (UploadManager.Instance.CurrentTask != null && UploadManager.Instance.CurrentTask.Info.FpMd5 == fpid)
                {
                    UploadManager.Instance.Cancel();
                }
                var project = User.Instance.Projects.FirstOrDefault(d => d.FpMD5 == fpid);
                if (project != null && project.Status == ProjectStatus.Uploading)
                {
                    // Only a project still marked Uploading goes back to Created; other states are
                    // left alone.
                    project.Status = ProjectStatus.Created;
                }
            }
        }

        private async void CancelDownload_Tapped(object sender, EventArgs e)
        {
            var fpid = DownloadManager.Instance.CurrentTask?.Fpid;
            if (string.IsNullOrWhiteSpace(fpid))
                return;
            if (await Application.Current.MainPage.DisplayAlert("取消下载", "您稍后可以重新开始下载", "确定", "取消"))
            {
                if (DownloadManager.Instance.CurrentTask != null && DownloadManager.Instance.CurrentTask.Fpid == fpid)
                {
                    DownloadManager.Instance.Cancel();
                }
                DatabaseContext.DeleteDownload(fpid);
                // If the model file already exists in the project's data folder, the project
                // status is kept; otherwise a project still Downloading reverts to CanDownload.
                var filepath = Path.Combine(new DirectoryInfo(Path.Combine(App.DataPath, fpid)).FullName, "model.bym");
                if (!File.Exists(filepath))
                {
                    var project = User.Instance.Projects.FirstOrDefault(d => d.FpMD5 == fpid);
                    if (project != null && project.Status == ProjectStatus.Downloading)
                    {
                        project.Status = ProjectStatus.CanDownload;
                    }
                }
            }
        }
    }
}
