/*
 * Builds the page from its compiled XAML and keeps its binding context as a typed view model.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoosterPacksPage : ContentPage
    {
        private BoosterPacksViewModel ViewModel;

        public BoosterPacksPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent so any context set in XAML is present; "as" gives
            // null for another type.
            ViewModel = BindingContext as BoosterPacksViewModel;
        }
    }
}
