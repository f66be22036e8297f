/*
 * Popup page that binds to its own new RemindPopupViewModel, assigned before the compiled XAML is
 * loaded.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemindPopups : Rg.Plugins.Popup.Pages.PopupPage
    {
        public RemindPopups()
        {
            this.BindingContext = new RemindPopupViewModel();
            // Builds the controls from the XAML, which is compiled ahead of time as the
            // XamlCompilation attribute requests.
            InitializeComponent();
        }
    }
}
