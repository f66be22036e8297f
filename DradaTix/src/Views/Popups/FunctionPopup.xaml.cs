/*
 * Popup page whose bindings use a view model built from the constructor's html and url.
 */
using Rg.Plugins.Popup.Pages;
using DradaTix.Views.Popups;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FunctionPopup : PopupPage
    {
        /// <summary>
        /// Null if BindingContext is not a FunctionPopupViewModel.
        /// </summary>
        private FunctionPopupViewModel ViewModel => BindingContext as FunctionPopupViewModel;
        
        public FunctionPopup(string html,string url)
        {
            // Set before InitializeComponent so XAML bindings find the view model when created.
            BindingContext = new FunctionPopupViewModel(html, url);
            InitializeComponent();
        }
    }
}
