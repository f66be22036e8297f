/*
 * Runs queued uploads from the local database one at a time and exposes the queue, the current
 * task and a busy flag for binding. Start refreshes Uploads and, if nothing is running, takes the
 * first upload, runs it as an UploadTask and marks it complete or delayed. Because the IsUploading
 * setter calls Start again, setting it back to false picks up the next queued upload until none is
 * left. A token change on the user also triggers Start.
 */
using DradaTix.Data;
using DradaTix.Data.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.ComponentModel;
using DradaTix.Services;

namespace DradaTix.Utils
{
    // Raises PropertyChanged itself through the weak event manager.
    [PropertyChanged.DoNotNotify]
    public class UploadManager : INotifyPropertyChanged
    {
        readonly WeakEventManager weakEventManager = new WeakEventManager();

        static UploadManager instance = null;
        bool isUploading = false;
        /// <summary>
        /// The constructor stores itself in instance, so only the first read creates a manager and
        /// later reads return that one.
        /// </summary>
        public static UploadManager Instance { get { return instance ?? new UploadManager(); } }
        public bool IsUploading {
            get { return isUploading; }
            // Setting true inside Start re-enters Start, which then only refreshes Uploads because
            // the flag is already set.
            set { isUploading = value; weakEventManager.HandleEvent(this, new PropertyChangedEventArgs(nameof(IsUploading)), nameof(PropertyChanged)); Start(); }
        }

        CancellationTokenSource cancellationTokenSource;
        IEnumerable<Upload> uploads;
        public IEnumerable<Upload> Uploads
        {
            get { return uploads; } private set { uploads = value; weakEventManager.HandleEvent(this, new PropertyChangedEventArgs(nameof(Uploads)), nameof(PropertyChanged)); }
        }

        UploadTask currentTask;
        public UploadTask CurrentTask
        {
            get { return currentTask; } set { currentTask = value; weakEventManager.HandleEvent(this, new PropertyChangedEventArgs(nameof(CurrentTask)), nameof(PropertyChanged)); }
        }

        private UploadManager()
        {
            instance = this;
            User.Instance.TokenChanged += OnUserChanged;
            Uploads = DatabaseContext.GetAllUploads();
        }

        private void OnUserChanged(object sender, EventArgs args)
        {
            Start();
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                lock (this)
                {
                    // Removing before adding keeps the same handler from being registered twice.
                    weakEventManager.RemoveEventHandler(value, nameof(PropertyChanged));
                    weakEventManager.AddEventHandler(value, nameof(PropertyChanged));
                }
            }
            remove
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler(value, nameof(PropertyChanged));
                }
            }
        }

        public async void Start(bool isPhoto = false)
        {
            Uploads = DatabaseContext.GetAllUploads();

            if (!IsUploading)
            {
                var task = DatabaseContext.GetFirstUpload();
                if (task == null)
                {
                    return;
                }

                IsUploading = true;
                // Any earlier token source is cancelled and released before a fresh one is created
                // for this task.
                Cancel();
                cancellationTokenSource = new CancellationTokenSource();
                CurrentTask = new UploadTask(task);
                if (await CurrentTask.StartAsync(cancellationTokenSource.Token, isPhoto))
                {
                    // The result decides the database state of the upload, keyed by its FpMd5:
                    // true completes it, false delays it.
                    DatabaseContext.CompleteUpload(task.FpMd5);
                }
                else
                {
                    DatabaseContext.DelayUpload(task.FpMd5);
                }

                CurrentTask = null;
                IsUploading = false;
            }
        }

        public void Cancel()
        {
            cancellationTokenSource?.Cancel();
            cancellationTokenSource?.Dispose();
            cancellationTokenSource = null;
        }
    }
}
