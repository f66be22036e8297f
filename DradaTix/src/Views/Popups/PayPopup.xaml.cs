/*
 * Shows one payment popup at a time through a static slot: Show builds and pushes the page, and
 * Dismiss removes whichever page Show stored last.
 */
namespace DradaTix.Views.Popups
{
    using Xamarin.Forms.Xaml;
    using Rg.Plugins.Popup.Pages;
    using Rg.Plugins.Popup.Services;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayPopup:PopupPage
    {
        /// <summary>
        /// Private, so pages are only created through Show, which records each one for Dismiss.
        /// </summary>
        private PayPopup(Models.Pay pay,string type="")
        {
            InitializeComponent(); 
            BindingContext = new PayPopupViewModel(pay, type);
        }

        private static PayPopup popup { get; set; }


        public static PayPopup Show(Models.Pay pay, string type = "")
        {
            popup = new PayPopup(pay, type);
            PopupNavigation.Instance.PushAsync(popup);
            return popup;
        }
        public static void Dismiss()
        {
            if (popup != null)
            {
                PopupNavigation.Instance.RemovePageAsync(popup);
                // Clearing the slot makes a second Dismiss call do nothing.
                popup = null;
            }
        }
        
    }
}
