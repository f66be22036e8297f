/*
 * Shows a modal popup that polls an export service every three seconds and lets the user export
 * once the conversion is ready. Show resets state, creates a cancellation source and a timer whose
 * callback, CheckExportResult, queries the service with the stored task id. A returned task id
 * replaces the stored one for the next poll. A downloadable result stops polling and sets
 * CanExport on the main thread; an empty task id or an exception stops polling and dismisses the
 * popup. Both commands end in Dismiss, which stops the timer before removing the page.
 */
using System;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WaitExportPopup : Rg.Plugins.Popup.Pages.PopupPage
    {



        /// <summary>
        /// Sent on each poll; replaced when the service answers with a non-empty id that is not yet
        /// downloadable.
        /// </summary>
        private string _taskId;
        private Timer _checkExportResultTimer;
        private CancellationTokenSource _cancellationTokenSource;

        public Command CloseCommand { get; }

        public Command ExportCommand { get; }

        /// <summary>
        /// Raises a change notification only when the value actually changes.
        /// </summary>
        private bool canExport;
        public bool CanExport
        {
            get => canExport;
            set
            {
                if (canExport == value) return;
                canExport = value;
                OnPropertyChanged(nameof(CanExport));
            }
        }

        /// <summary>
        /// Set only by the export command just before dismissal, so a caller can tell an export
        /// from a plain close afterwards.
        /// </summary>
        private bool isExport = false;
        public bool IsExport
        {
            get => isExport;
            private set
            {
                if (isExport == value) return;
                isExport = value;
                OnPropertyChanged(nameof(IsExport));
            }
        }



        public WaitExportPopup(string taskId)
        {
            _taskId = taskId;
            CloseCommand = new Command(Close);
            ExportCommand = new Command(Export);
            // The page is its own binding source, so the XAML binds to the commands and flags
            // declared here.
            BindingContext = this;
            InitializeComponent();

        }


        private void Export(object obj)
        {
            IsExport = true;
            Dismiss();

        }

        private void Close(object obj)
        {
            Dismiss();
        }





        protected override bool OnBackButtonPressed()
        {
            return false;
        }

        /// <summary>
        /// Runs on a timer thread for each tick, so UI changes go through BeginInvokeOnMainThread.
        /// </summary>
        private async void CheckExportResult(object state)
        {
            var service = App.Current.ServiceProvider.GetRequiredService<Services.IExportModelService>();
            try
            {
                var result = await service.CheckAsync(_taskId, _cancellationTokenSource.Token);
                // A null result shows a toast and returns with the timer still running, so the
                // next tick retries.
                if (result == null)
                {
                    DependencyService.Get<DependencyServices.IToast>().Show("服务器异常！", true);
                    return;
                }
                if (result.CanDownload)
                {
                    ClearTimer();
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DependencyService.Get<DependencyServices.IToast>().Show("模型转换完毕！", true);
                        CanExport = true;
                    });
                    return;
                }
                else
                {
                    // No download and no task id means the task ended without a file: the service
                    // message is shown and the popup closes.
                    if (string.IsNullOrWhiteSpace(result.TaskId))
                    {
                        ClearTimer();
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DependencyService.Get<DependencyServices.IToast>().Show(result.Message, true);
                            Dismiss();
                        });
                        return;
                    }
                    else _taskId = result.TaskId;
                }


            }

            catch (Exception ex)
            {
                App.Logger.Error(ex, ex.Message);
                Device.BeginInvokeOnMainThread(Dismiss);
            }
        }

        public void ClearTimer()
        {
            // Each field is nulled after disposal, so repeated calls do nothing further.
            _cancellationTokenSource?.Dispose();
            _cancellationTokenSource = null;
            _checkExportResultTimer?.Dispose();
            _checkExportResultTimer = null;
        }
        public void Show()
        {
            ClearTimer();
            _cancellationTokenSource = new CancellationTokenSource();
            // First check after three seconds, then every three seconds until ClearTimer disposes
            // the timer.
            _checkExportResultTimer = new Timer(CheckExportResult,
                null, TimeSpan.FromSeconds(3), TimeSpan.FromSeconds(3));
            Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(this);
        }

        public void Dismiss()
        {
            ClearTimer();
            Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(this);
        }


    }
}
