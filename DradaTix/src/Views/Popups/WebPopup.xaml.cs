/*
 * Shows either the privacy policy or the user agreement in a popup page, picked by the
 * constructor's flag. The title and web address are set right after the XAML layout loads, and a
 * tap on the layout closes the popup.
 */
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebPopup : PopupPage
    {
        public WebPopup(bool showPrivacy)
        {
            InitializeComponent();

            ChooseAgreementOrPrivacy(showPrivacy);
        }

        void ChooseAgreementOrPrivacy(bool showPrivacy) 
        {
            //显示隐私协议
            if (showPrivacy)
            {
                title.Text = "隐私政策";
                // Next(10000, 99999) returns 10000 to 99998, so the query string usually changes
                // each time the popup opens.
                this.source.Source = $"https://app.docs-vendor.example/document/privacy-protocol.html?{new Random().Next(10000, 99999)}";
            }
            else
            {
                //显示软件协议
                title.Text = "用户协议";
                this.source.Source = $"http://help.docs-vendor.example:9999/user-protocol.html?{new Random().Next(10000, 99999)}";
            }
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Utils.PopupTools.ClosePopuo(true);
        }
    }
}
