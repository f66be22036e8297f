using System.ComponentModel;
using DradaTix.ViewModels;
using DradaTix.Views.Popups;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    /// <summary>
    /// Login page.
    /// </summary>
    [DesignTimeVisible(false)]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:DradaTix.Views.LoginPage"/> class.
        /// </summary>
        public LoginPage()
        {
            InitializeComponent();

            // Runs after InitializeComponent; the false argument's meaning lives in UpdatePopup.
            UpdatePopup.CheckVersion(false);
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    // WXLogin is declared in the XAML and exists only after InitializeComponent,
                    // so this must stay below it.
                    WXLogin.IsVisible = false;
                    break;
                // Android keeps the WeChat button visible as set in the XAML.
                case Device.Android:
                    break;
            }
        }
    }
}
