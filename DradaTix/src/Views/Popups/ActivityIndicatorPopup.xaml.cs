/*
 * Shows a busy indicator as a popup page on the Rg.Plugins.Popup stack and removes it again.
 * Callers either keep the instance that Show returns and call its Dismiss, or call the static
 * Dismiss, which removes every indicator on the stack.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityIndicatorPopup : PopupPage
    {
        public ActivityIndicatorPopup()
        {
            InitializeComponent();
        }
        public bool CanBackButtonPressed { get; }

        public ActivityIndicatorPopup(bool canBackButtonPressed) : this()
        {
            CanBackButtonPressed = canBackButtonPressed;
        }
        public static ActivityIndicatorPopup Show(bool canBack = false)
        {
            var popup = new ActivityIndicatorPopup(canBack);
            // The push is not awaited, so Show returns the popup before its opening animation
            // finishes.
            PopupNavigation.Instance.PushAsync(popup, true);
            return popup;
        }
        protected override bool OnBackButtonPressed()
        {
            // The flag given to the constructor is returned as the back-press result in place of
            // the base behaviour.
            return CanBackButtonPressed;
        }
        public void Dismiss()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                PopupNavigation.Instance.RemovePageAsync(this);
            }
            

        }
        public static void Dismiss(string ov="")
        {

            // ToList copies the matches first, because each Dismiss removes a page from the stack
            // being enumerated.
            foreach (var page in PopupNavigation.Instance.PopupStack.Where((p) =>
            {
                return p is ActivityIndicatorPopup;
            }).ToList())
            {
                (page as ActivityIndicatorPopup).Dismiss();

            }

        }
    }
}
