/*
 * Mirrors the shared DownloadManager and UploadManager for a transfer indicator. It copies each
 * manager's queue size and current task, and keeps a progress value in step with that task. The
 * constructor subscribes to both managers' PropertyChanged events and to each current task. When a
 * manager switches its current task, the handler detaches from the old task before attaching to
 * the new one, so only the active task writes progress. The tag properties look up the current
 * task's stored record by key and return its Name, or an empty string.
 */
using DradaTix.Data;
using DradaTix.Services;
using System.ComponentModel;
using System.Linq;
using DradaTix.Utils;

namespace DradaTix.ViewModels
{
    public class TransportViewModel : BaseViewModel
    {
        /// <summary>
        /// Recomputed from both counts; the count setters raise its change notification.
        /// </summary>
        public bool IsTransporting => IsDownloading || IsUploading;

        #region Download

        double downloadProgress;
        public double DownloadProgress
        {
            get => downloadProgress;
            set
            {
                if (downloadProgress == value)
                    return;

                downloadProgress = value;
                OnPropertyChanged();
            }
        }

        public bool IsDownloading => DownloadCount > 0;

        /// <summary>
        /// Held as a double but filled from Count(); any value above 0 counts as downloading.
        /// </summary>
        double downloadCount;
        public double DownloadCount
        {
            get => downloadCount;
            set
            {
                if (downloadCount == value)
                    return;

                downloadCount = value;
                // The read-only properties derived from this count are notified here, since
                // nothing else raises their changes.
                OnPropertyChanged("IsDownloading");
                OnPropertyChanged("IsTransporting");
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Empty when there is no current task or no Downloads record matches its Fpid.
        /// </summary>
        public string DownloadTag => DatabaseContext.Instance.Downloads.Find(CurrentDownloadTask?.Fpid)?.Name ?? string.Empty;

        DownloadTask currentDownloadTask;
        public DownloadTask CurrentDownloadTask
        {
            get => currentDownloadTask;
            set
            {
                if (Equals(currentDownloadTask, value))
                    return;

                currentDownloadTask = value;
                // DownloadTag derives from the task, so its change is raised together with the
                // task's.
                OnPropertyChanged("DownloadTag");
                OnPropertyChanged();
            }
        }

        #endregion

        #region Upload

        double uploadProgress;
        public double UploadProgress
        {
            get => uploadProgress;
            set
            {
                if (uploadProgress == value)
                    return;

                uploadProgress = value;
                OnPropertyChanged();
            }
        }

        public bool IsUploading => UploadCount > 0;

        double uploadCount;
        public double UploadCount
        {
            get => uploadCount;
            set
            {
                if (uploadCount == value)
                    return;

                uploadCount = value;
                OnPropertyChanged("IsUploading");
                OnPropertyChanged("IsTransporting");
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Keyed by the upload info's FpMd5; empty when there is no task or no matching record.
        /// </summary>
        public string UploadTag => DatabaseContext.Instance.Uploads.Find(CurrentUploadTask?.Info.FpMd5)?.Name ?? string.Empty;

        UploadTask currentUploadTask;
        public UploadTask CurrentUploadTask
        {
            get => currentUploadTask;
            set
            {
                if (Equals(currentUploadTask, value))
                    return;

                currentUploadTask = value;
                OnPropertyChanged("UploadTag");
                OnPropertyChanged();
            }
        }

        #endregion

        /// <summary>
        /// Takes a snapshot of the managers at construction, and later changes arrive through the
        /// handlers below. DownloadProgress and UploadProgress stay 0 until the manager switches
        /// tasks or the current task reports a Progress change.
        /// </summary>
        public TransportViewModel()
        {
            DownloadManager.Instance.PropertyChanged += DownloadManager_PropertyChanged;
            UploadManager.Instance.PropertyChanged += UploadManager_PropertyChanged;

            CurrentDownloadTask = DownloadManager.Instance.CurrentTask;
            if (CurrentDownloadTask != null)
                CurrentDownloadTask.PropertyChanged += CurrentDownloadTask_PropertyChanged;

            CurrentUploadTask = UploadManager.Instance.CurrentTask;
            if (CurrentUploadTask != null)
                CurrentUploadTask.PropertyChanged += CurrentUploadTask_PropertyChanged;

            DownloadCount = DownloadManager.Instance.Downloads.Count();
            UploadCount = UploadManager.Instance.Uploads.Count();

            
        }

        /// <summary>
        /// Only CurrentTask and Uploads changes are handled; all other property names are ignored.
        /// </summary>
        private void UploadManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var manager = (UploadManager)sender;
            if (e.PropertyName == nameof(UploadManager.CurrentTask))
            {
                // Detaching first keeps a replaced task from writing UploadProgress afterwards.
                if (CurrentUploadTask != null)
                    CurrentUploadTask.PropertyChanged -= CurrentUploadTask_PropertyChanged;

                CurrentUploadTask = manager.CurrentTask;
                if (CurrentUploadTask != null)
                {
                    CurrentUploadTask.PropertyChanged += CurrentUploadTask_PropertyChanged;
                    // Copies the new task's progress at once instead of waiting for its next
                    // change. With no task, progress drops to 0.
                    UploadProgress = CurrentUploadTask.Progress;
                }
                else
                {
                    UploadProgress = 0;
                }
            }
            else if (e.PropertyName == nameof(UploadManager.Uploads))
            {
                UploadCount = manager.Uploads.Count();
            }
        }

        /// <summary>
        /// Fires only for the attached upload task, and ignores every property except Progress.
        /// </summary>
        private void CurrentUploadTask_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var task = (UploadTask)sender;
            if (e.PropertyName == nameof(UploadTask.Progress))
            {
                UploadProgress = task.Progress;
            }
        }

        /// <summary>
        /// Same flow as the upload handler, applied to downloads.
        /// </summary>
        private void DownloadManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var manager = (DownloadManager)sender;
            if (e.PropertyName == nameof(DownloadManager.CurrentTask))
            {
                if (CurrentDownloadTask != null)
                    CurrentDownloadTask.PropertyChanged -= CurrentDownloadTask_PropertyChanged;

                CurrentDownloadTask = manager.CurrentTask;
                if (CurrentDownloadTask != null)
                {
                    CurrentDownloadTask.PropertyChanged += CurrentDownloadTask_PropertyChanged;
                    DownloadProgress = CurrentDownloadTask.Progress;
                }
                else
                {
                    DownloadProgress = 0;
                }
            }
            else if (e.PropertyName == nameof(DownloadManager.Downloads))
            {
                DownloadCount = manager.Downloads.Count();
            }
        }

        private void CurrentDownloadTask_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var task = (DownloadTask)sender;
            if (e.PropertyName == nameof(DownloadTask.Progress))
            {
                DownloadProgress = task.Progress;
            }
        }
    }
}
