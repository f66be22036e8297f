/*
 * Runs the main page's on-appear work: it sets the Android navigation bar color, then shows either
 * the one-time FirstCyvoLorPopup or a server-chosen ad popup for a user with a token. If
 * requested, it asks the server whether to show an export-failure toast, then opens any pending
 * shared model held in App.ModelId and App.ModelUrl. Each preference or flag is cleared before its
 * request, so a repeat appearance does not show it again. Network and parse failures are swallowed
 * silently.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DradaTix.Utils;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Services;
using DradaTix.Views.Controls;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage
    {
        /// <summary>
        /// Lets the ad popup show only on the first eligible appearance of this page instance.
        /// </summary>
        private bool flag = true;
        public MainPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because this is async void, everything after the first await, including
        /// base.OnAppearing, runs after control has returned to the framework.
        /// </summary>
        protected override async void OnAppearing()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                DependencyService.Get<DradaTix.DependencyServices.IWindow>().SetNavigationBarColor(true);
            }

            if (!string.IsNullOrWhiteSpace(User.Instance.Token))
            {
                if (PreferenceManager.FirstProgram)
                {
                    PopupNavigation.Instance.PushAsync(new FirstCyvoLorPopup(), true);
                    // Cleared right after the push (which is not awaited), so later appearances
                    // fall through to the ad branch; this appearance skips the ad.
                    PreferenceManager.FirstProgram = false;
                }
                else if (flag && PreferenceManager.AdIsRember)
                {
                    // Cleared before awaiting, so an appearance during the request cannot start a
                    // second ad fetch.
                    flag = false;
                    await Ad();
                }
            }
            // 是否要弹出 异机器导出失败提示
            if (PreferenceManager.ShowExport)
            {
                PreferenceManager.ShowExport = false;
                await GetSingleExportProject();
            }
            IniShareModel();
            base.OnAppearing();
        }

        /// <summary>
        /// 首页广告弹出
        /// </summary>
        /// <returns></returns>
        async Task Ad()
        {
           try
           {
               var json = await Http.GetAsync(Api.Ad.RandomOneAd(1, 2));
               
               // An empty response means no popup. A missing "data" object makes jo null, and the
               // resulting exception is caught below.
               if (string.IsNullOrEmpty(json)) return;
               var jo = JObject.Parse(json).Value<JObject>("data");
               var url = jo.Value<string>("url");
               var imgSrc = jo.Value<string>("imgSrc");
               AdPopupViewModel.AdModel ad=new AdPopupViewModel.AdModel()
               {
                   url = url,
                   img = imgSrc
               };
               AdPopup adPopup=new AdPopup(ad);
               PopupNavigation.Instance.PushAsync(adPopup);
           }
           catch (Exception)
           {
               // ignored
           }
        }

        /// <summary>
        /// 判断是否存在异机器导出错误中的模型
        /// </summary>
        /// <returns></returns>
        async Task GetSingleExportProject()
        {
            try
            {
                var json = await DradaTix.Utils.Http.GetAsync(Api.ExportModel.GetSingleExportProject());
                if(string.IsNullOrEmpty(json)) return;
                var isShow = JObject.Parse(json).Value<bool>("data");
                if (isShow)
                {
                    DependencyService.Get<DradaTix.DependencyServices.IToast>().Show("检测到自动导出失败，转换为同类型导出次数",true);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// 首页 判断是否存在ModelId 有的话直接显示临时模型
        /// </summary>
        void IniShareModel()
        {
            // A null or empty ModelId means no shared model is waiting.
            if (string.IsNullOrEmpty(App.ModelId)) return;
            PopupNavigation.Instance.PushAsync(new TempPage(App.ModelId,App.ModelUrl));
            // Clearing both values after the push opens the temp page only once.
            App.ModelId = string.Empty;
            App.ModelUrl = string.Empty;
        }
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }
    }
}
