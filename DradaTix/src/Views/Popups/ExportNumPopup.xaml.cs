/*
 * Popup page that builds its own ExportNumPopupViewModel as its binding context each time it is
 * created.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExportNumPopup : PopupPage
    {
        /// <summary>
        /// The `as` cast yields null if BindingContext is later set to another type.
        /// </summary>
        private ExportNumPopupViewModel ViewModel => BindingContext as ExportNumPopupViewModel;

        public ExportNumPopup()
        {
            BindingContext = new ExportNumPopupViewModel();
            InitializeComponent();
        }
    }
}
