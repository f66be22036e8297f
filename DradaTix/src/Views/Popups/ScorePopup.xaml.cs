/*
 * Shows this popup and lets the caller await a bool: Show pushes the page and returns the task of
 * tcs, which finishes only when something sets its result; the view model receives this page.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScorePopup : PopupPage
    {
        private ScorePopupViewModel viewModel;
        public TaskCompletionSource<bool> tcs;
        
        public ScorePopup()
        {
            BindingContext = viewModel =new ScorePopupViewModel(this);

            InitializeComponent();
            
            // On platforms other than iOS and Android, neither layout's visibility is changed
            // here.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    ScrollViews.IsVisible = true;
                    noScrollView.IsVisible = false;
                    break;

                case Device.Android:
                    ScrollViews.IsVisible = false;
                    noScrollView.IsVisible = true;
                    break;
            }
        }

        internal Task<bool> Show()
        {
            // Each call makes a new source, so a result set on an earlier one no longer reaches
            // tcs.
            tcs = new TaskCompletionSource<bool>();
            // The push is not awaited, so the returned task follows the popup's result, not its
            // appearance.
            PopupNavigation.Instance.PushAsync(this);
            return tcs.Task;
        }
    }
}
