/*
 * Shows one address in a web view, sending the current user's token, nickname and icon as cookies
 * scoped to that address. On iOS the cookies and source are set once in the constructor; on
 * Android they are set again each time the page appears. The back button steps through the web
 * view's history until the current source matches the starting address, then leaves the page
 * normally. On disappearing the page calls Http.UpdateUserInfo.
 */
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using System;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebPage : ImmersiblePage
    {
        WebPageViewModel ViewModel;
        Uri uri;
        public WebPage(string _title, string _urlsouces, bool cookie = true)
        {
            InitializeComponent();
            BindingContext = ViewModel = new WebPageViewModel(_title, _urlsouces);
            // The parsed address is used both to scope the cookies in Ini and as the home address
            // checked in OnBackButtonPressed; a string that is not an absolute URI makes this
            // constructor throw.
            uri = new Uri(_urlsouces);
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                Ini();
            }
        }

        protected override void OnAppearing()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                Ini();
            }

            base.OnAppearing();
        }

        void Ini()
        {
            CookieContainer localCookieJar = new CookieContainer();
            CookieCollection cookieCollection = new CookieCollection();
            Cookie cookie = new Cookie
            {
                Name = "token",
                Value = User.Instance.Token
            };
            Cookie cookie1 = new Cookie
            {
                Name = "nickName",
                Value = User.Instance.NickName
            };
            Cookie cookie2 = new Cookie
            {
                Name = "icon",
                Value = User.Instance.Icon
            };

            cookieCollection.Add(cookie);
            cookieCollection.Add(cookie1);
            cookieCollection.Add(cookie2);

            HtmlWebViewSource htmlSource = new HtmlWebViewSource();
            // The cookies are added under uri, so the container holds them for that address rather
            // than for every site the web view opens.
            localCookieJar.Add(uri, cookieCollection);

            web.Cookies = localCookieJar;
            web.Source = new UrlWebViewSource { Url = uri.ToString() };
            web.HeightRequest = 200;
        }

        protected override bool OnBackButtonPressed()
        {
            if (web.CanGoBack)
            {
                Uri _uri = new Uri(((UrlWebViewSource)web.Source).Url);
                string _src = _uri.Scheme + _uri.Host + _uri.Port.ToString() + _uri.PathAndQuery;
                string _target = uri.Scheme + uri.Host + uri.Port.ToString() + uri.PathAndQuery;
                // The comparison ignores case; a match means the view is back at the start page,
                // so the default back handling takes over.
                if (string.Compare(_src, _target, true) == 0)
                {

                    return base.OnBackButtonPressed();
                }
                else
                {
                    web.GoBack();
                    // Returning true marks the back press as handled, so the page stays open.
                    return true;
                }
            }
            else
            {
                return base.OnBackButtonPressed();
            }
        }


        protected override void OnDisappearing()
        {
            Http.UpdateUserInfo();
            base.OnDisappearing();
        }

        void WebView_Navigated(object sender, WebNavigatedEventArgs e)
        {

            progressbar.Progress = 1;
            progressbar.IsVisible = false;
        }
        public void TaskAsync()
        {
            this.Dispatcher.BeginInvokeOnMainThread(async () =>
            {
                // Progress grows by 0.005 after each 1 ms delay on the main thread, so the bar
                // takes about 200 steps to reach 1.0.
                double progress = 0.0;
                while (progress < 1.0)
                {
                    progressbar.Progress = progress;

                    await Task.Delay(1);
                    progress += 0.005;
                }
            });
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            foreach (Cookie item in web.Cookies.GetCookies(uri))
            {

            }
        }
    }
}
