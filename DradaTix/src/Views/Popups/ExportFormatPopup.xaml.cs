/*
 * Code-behind for a popup: it builds a view model from the two strings, makes it the binding
 * context, then loads the XAML and clears the view model's timer on disappearing.
 */
using Xamarin.Forms.Xaml;
namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExportFormatPopup
    {
        private ExportFormatPopupViewModel ViewModel;

        public ExportFormatPopup(string Fpid, string ProjectName)
        {
            ViewModel = new ExportFormatPopupViewModel(Fpid, ProjectName);
            // The context is set before InitializeComponent, so the XAML bindings already have the
            // view model when they are created.
            BindingContext = ViewModel;
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ViewModel.ClearTimer();
        }
    }
}
