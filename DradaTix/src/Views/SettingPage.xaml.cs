/*
 * Settings page that labels its logout button with the signed-in user's nickname in a language
 * picked from the current culture, and calls Http.UpdateUserInfo whenever the page disappears.
 */
using DradaTix.Utils;
using DradaTix.Views.Controls;
using System.Globalization;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingPage : ImmersiblePage
    {
        public SettingPage()
        {
            InitializeComponent();
            // Only "zh-CN" and "zh-TW" get Chinese text; "en-US" and every other culture, such as
            // "fr-FR", fall to the English default.
            switch (CultureInfo.CurrentCulture.Name)
            {
                case "zh-CN":
                    LoginOut.Text = "退出登录(" + User.Instance.NickName + ")";
                    break;
                case "en-US":
                default:
                    LoginOut.Text = "Log out(" + User.Instance.NickName + ")";
                    break;
                case "zh-TW":
                    LoginOut.Text = "退出登錄(" + User.Instance.NickName + ")";
                    break;
            }
        }

        protected override void OnDisappearing()
        {
            // Runs on each disappearance, before the base handler.
            Http.UpdateUserInfo();
            base.OnDisappearing();
        }
    }
}
