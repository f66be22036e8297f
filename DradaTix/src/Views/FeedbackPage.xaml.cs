/*
 * Loads the compiled XAML page and binds it to a fresh feedback view model.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeedbackPage : ContentPage
    {
        FeedbackViewModel ViewModel;
        public FeedbackPage()
        {
            InitializeComponent();
            // One instance serves as both the field and the XAML binding source.
            this.BindingContext = ViewModel = new FeedbackViewModel();
        }
    }
}
