/*
 * Defines a compiled-XAML page whose only code-behind logic is a handler that calls
 * Http.UpdateUserInfo.
 */
using Newtonsoft.Json.Linq;

using DradaTix.Utils;

using System;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views {

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InviteFriendsPage : ContentPage {
        public const string QQShare = "QQShare";

        public InviteFriendsPage() {
            // Loads the compiled XAML layout; it must run before any named XAML element is used.
            InitializeComponent();
        }

        /// <summary>
        /// Ignores both arguments.
        /// </summary>
        private void page_Appearing(object sender, EventArgs e) {
            Http.UpdateUserInfo();
        }
    }
}
