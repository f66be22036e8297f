/*
 * Animates a progress bar's width to follow the view model's DownloadProgress. The constructor
 * reads the TransportViewModel from BindingContext and subscribes to PropertyChanged. Each
 * DownloadProgress change animates from the current width to that fraction of the container width.
 */
using System.Timers;
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Timer = System.Timers.Timer;

namespace DradaTix.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeProjectBarView : ContentView
    {
        TransportViewModel ViewModel;

        public HomeProjectBarView()
        {
            InitializeComponent();
            this.ViewModel = (TransportViewModel)BindingContext;
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DownloadProgress")
            {
                // Example: a progress of 0.5 in a 200-wide container animates to 100 over 300 ms.
                new Animation
                (
                    v =>
                    {
                        // Negative values are clamped to zero.
                        DownloadProgressBar.WidthRequest = v > 0 ? v : 0;
                    },
                    DownloadProgressBar.WidthRequest,
                    ViewModel.DownloadProgress * ProgressBarContainer.Width
                ).Commit(this, "DownloadProgressAnimation", 16, 300, Easing.CubicOut);
            }
        }
    }
}
