/*
 * Shows either the user agreement or the privacy policy in a web view, with a progress bar
 * animated while a page loads. The view model is created and bound before the title and address
 * are chosen, since both are set on it. Navigating starts the bar's animation, and Navigated fills
 * the bar and hides it.
 */
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyPage : ContentPage
    {
        PrivacyViewModel viewModel;

        public PrivacyPage(bool showPrivacy)
        {
            InitializeComponent();
            BindingContext = viewModel = new PrivacyViewModel();
            ChooseAgreementOrPrivacy(showPrivacy);
        }


        /// <summary>
        /// 选择用户协议或隐私政策
        /// </summary>
        private void ChooseAgreementOrPrivacy(bool showPrivacy)
        {
            if (showPrivacy)
            {
                viewModel.Title = "隐私政策";
                // A random five-digit number (10000 to 99999) is added as the query string, so
                // each time the page opens it requests a different address.
                viewModel.url = $"https://app.scanner.example/document/privacy-protocol.html?{new Random().Next(10000, 99999)}";
            }
            else
            {
                viewModel.Title = "用户协议";
                viewModel.url = $"http://manual.scanner.example:9999/user-protocol.html?{new Random().Next(10000, 99999)}";
            }
        }

        private void WebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            Dispatcher.BeginInvokeOnMainThread(() =>
            {
                progressbar.Progress = 1;
                progressbar.IsVisible = false;
            });
        }

        private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            progressbar.IsVisible = true;
            TaskAsync();
        }

        public void TaskAsync()
        {
            Dispatcher.BeginInvokeOnMainThread(async () =>
            {
                // Steps from 0 in 0.005 increments with about 1 ms between them, roughly 200
                // steps. The 1.005 bound lets the last step, near 1.0, pass despite rounding drift
                // in the sum.
                for (double i = 0; i < 1.005; i += 0.005)
                {
                    progressbar.Progress = i;
                    await System.Threading.Tasks.Task.Delay(1);
                }
            });
        }
    }
}
