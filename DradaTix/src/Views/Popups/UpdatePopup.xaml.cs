/*
 * Checks a server for a newer app version and shows a popup that offers the update. CheckVersion
 * is the entry point: it reads the latest-release and mandatory-release objects from the response,
 * sets the shared Mandatory flag, and decides whether to build and show the popup. The update
 * button opens a platform-specific download location, and the cancel button stores or clears the
 * skipped version. While Mandatory is set, both buttons close the app before dismissing, and the
 * back button is swallowed. Failures are logged, and they are reported by toast only when the user
 * started the check.
 */
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using DradaTix.Utils;
using DradaTix.ViewModels;
using System;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdatePopup : PopupPage
    {
        /// <summary>
        /// Private, so instances come only from CheckVersion. showcheck hides CVStack, and exittext
        /// chooses the cancel label.
        /// </summary>
        private UpdatePopup(string version, int size, string url, string date, string content,bool showcheck,bool exittext)
        {
            InitializeComponent();
            if (showcheck)
            {
                CVStack.IsVisible = false;
            }
            if (exittext)
            {
                CancelUpdate.Text = "退出";
            }
            else
            {
                CancelUpdate.Text = "以后再说";
            }
            this.version.Text = version;
            this.content.Text = "更新内容：\n\n" + content;

            CancelUpdate.Command = new ViewModels.Command(CancelUpdateExecute);
            // The shown version goes to CancelUpdateExecute, which may store it as the skipped
            // version.
            CancelUpdate.CommandParameter = version;

            DoUpdate.Command = new ViewModels.Command(DoUpdateExecute);
            // The download path is used only by the Android branch of DoUpdateExecute.
            DoUpdate.CommandParameter = url;
        }
        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the back press, so a mandatory popup cannot be closed this
            // way. Returning false leaves handling to the popup library.
            if (Mandatory)
            {
                return true;
            }
            return false;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            // The horizontal margin is 15% of the width and the vertical margin is 20% of the
            // height, so a 400x800 page gets 60 and 160.
            Thickness thickness = new Thickness(width * 0.15, height * 0.2);

            if (container.Margin != thickness)
            {
                container.Margin = thickness;
            }

            base.OnSizeAllocated(width, height);
        }

        /// <summary>
        /// Static, so the value is shared across instances. It changes only when the response
        /// contains mandatoryUpdInfo; otherwise it keeps its previous value.
        /// </summary>
        private static bool Mandatory
        {
            get;
            set;
        }

        /// <summary>
        /// async void, so callers cannot await it, and every exception is handled in the catch
        /// below.
        /// </summary>
        public static async void CheckVersion(bool calledByUser)
        {
            try
            {
                var resultJson = await Http.GetAsync(Api.GetVerSionInfo.GetVerSion());
                var data = JObject.Parse(resultJson);
                var jdata = data.Value<JObject>("data");

                var LatestUpdInfo = jdata.Value<JObject>("latestUpdInfo");
                // A missing or malformed version string throws, and the catch below handles it.
                System.Version serverVersion = new System.Version(LatestUpdInfo.Value<string>("version"));
                int size = LatestUpdInfo.Value<int>("size");
                string url = LatestUpdInfo.Value<string>("path");
                string date = LatestUpdInfo.Value<string>("date");
                // Turns escaped backslash-n sequences from the server into real line breaks.
                string content = LatestUpdInfo.Value<string>("content").Replace("\\n", "\n");
                bool exitapp = LatestUpdInfo.Value<bool>("mandatory");

                var MandatoryInfo = jdata.Value<JObject>("mandatoryUpdInfo");
                if (MandatoryInfo != null)
                {
                    // For example, a required 2.1.0 against an installed 2.0.5 makes this true.
                    Mandatory = new System.Version(MandatoryInfo.Value<string>("version")) > new System.Version(VersionTracking.CurrentVersion);
                }

                // Shows the dialog when the user asked and the server is newer than the installed
                // build, when the server is newer than both the installed build and the skipped
                // version, or when an update is mandatory. A skipped version only suppresses the
                // automatic check, not a manual one.
                if ((serverVersion > new System.Version(VersionTracking.CurrentVersion) && (calledByUser || serverVersion > new System.Version(PreferenceManager.IgnoredVersion))) || Mandatory)
                {
                    // Mandatory is passed as showcheck, and the server's mandatory field only
                    // selects the cancel label.
                    new UpdatePopup(serverVersion.ToString(), size, url, date, content, Mandatory, exitapp).Show();
                }
                else
                {
                    if (calledByUser)
                    {
                        DependencyService.Get<DependencyServices.IToast>().Show("已是最新版", true);
                    }
                }
            }
            catch (Exception e)
            {
                App.Logger.Warn($"版本验证失败\n{e}");
                if (calledByUser)
                {
                    DependencyService.Get<DependencyServices.IToast>().Show("版本验证失败", true);
                }
            }
        }

        private void DoUpdateExecute(object obj)
        {
            try
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    // Only synchronous exceptions from OpenAsync reach the catch, because its task
                    // is discarded.
                    _ = Xamarin.Essentials.Browser.OpenAsync(obj as string, BrowserLaunchMode.External);
                }
                else
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    _ = Xamarin.Essentials.Browser.OpenAsync("https://apps.apple.com/cn/app/idYOUR_APP_ID");
                }
            }
            catch (Exception)
            {
                DependencyService.Get<DependencyServices.IToast>().Show("请前往应用商店下载最新版",true);
            }
            finally
            {
                // Runs whether or not opening succeeded.
                if (Mandatory)
                {
                    DependencyService.Get<DependencyServices.IToast>().CloseApp();
                }
                Dismiss();
            }
        }

        private void CancelUpdateExecute(object obj)
        {
            if (SkipVersion.IsChecked)
            {
                if (obj is string version)
                {
                    PreferenceManager.IgnoredVersion = version;
                }
            }
            // Unchecking clears any earlier skip, so automatic checks prompt again for that
            // version.
            if (!SkipVersion.IsChecked)
            {
                PreferenceManager.IgnoredVersion = null;
            }
            if (Mandatory)
            {
                DependencyService.Get<DependencyServices.IToast>().CloseApp();
            }
            Dismiss();
        }


        private void Back_Tapped(object sender, EventArgs e)
        {
            
        }

        private void ClickGestureRecognizer_Clicked(object sender, EventArgs e)
        {
            // Lets a tap on the surrounding element toggle the checkbox.
            SkipVersion.IsChecked = !SkipVersion.IsChecked;
        }

        public void Show()
        {
            // Not awaited; the popup appears asynchronously.
            PopupNavigation.Instance.PushAsync(this);
        }
        public void Dismiss()
        {
            PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
