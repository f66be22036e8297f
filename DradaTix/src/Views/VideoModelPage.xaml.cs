/*
 * Shows a page bound to a VideoModelViewModel built from the fpMd5 string and project type passed
 * to the constructor.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoModelPage : ContentPage
    {
        VideoModelViewModel ViewModel;
        public VideoModelPage(string fpMd5, Models.ProjectType type)
        {
            // The binding context is set before InitializeComponent, so bindings built from the
            // XAML find the view model at once.
            BindingContext = ViewModel = new VideoModelViewModel(fpMd5, type);

            InitializeComponent();
        }
    }
}
