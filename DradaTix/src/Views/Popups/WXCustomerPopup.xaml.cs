/*
 * Popup page with no logic of its own; its constructor only loads the layout compiled from its
 * XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WXCustomerPopup : PopupPage
    {
        public WXCustomerPopup()
        {
            InitializeComponent();
        }
    }
}
