/*
 * Personal page code-behind: each time it appears it refreshes user info through the Http helper,
 * and two tap handlers open the cloud purchase page or an export popup.
 */
using DradaTix.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalPage : ContentPage
    {
        public PersonalPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 购买云端空间
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Pushes onto the app's main page navigation stack, not this page's own Navigation.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new CloudBuyPage());
        }
        protected override void OnAppearing()
        {
            DradaTix.Utils.Http.RefrenshUserInfo();//刷新用户信息
            base.OnAppearing();
        }
        private void TapGestureRecognizer_Tapped_1(object sender, EventArgs e)
        {
            // Shown through Rg.Plugins.Popup's global popup stack rather than page navigation.
            Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new Views.Popups.ExportNumPopup());
        }
    }
}
